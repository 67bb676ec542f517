
/*
 * Expiry date types: never expires (0), specific date (1) or floating expiration (2).
 */
namespace LorsaDex.Constants
{
    public enum DefaultExpDateTypes
    {
        [EnumDescription("NEVER EXPIRES")]
        NEVER = 0,
        [EnumDescription("SPECIFIC DATE")]
        SPECIFIC,
        [EnumDescription("FLOATING EXPIRATION")]
        FLOATING
    }
}
