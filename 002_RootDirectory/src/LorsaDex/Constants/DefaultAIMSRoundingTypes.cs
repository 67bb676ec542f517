
/*
 * Two rounding types: away from zero (0) and round to even (1).
 */
namespace LorsaDex.Constants
{
    public enum DefaultAIMSRoundingTypes
    {
        [EnumDescription("Away From Zero")]
        AWAY_FROM_ZERO = 0,
        [EnumDescription("Round To Even")]
        ROUND_TO_EVEN = 1
    }
}
