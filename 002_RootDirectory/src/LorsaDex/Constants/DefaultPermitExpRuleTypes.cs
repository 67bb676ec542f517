
/*
 * Four date tests relative to now, implicitly numbered 0 to 3: MIN, MAX, VALID (active date before
 * now, now before expiry date) and INVALID.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPermitExpRuleTypes
    {
        [EnumDescription("SMALLEST ACTIVE DATE > NOW")]
        MIN,
        [EnumDescription("LARGEST EXP DATE < NOW")]
        MAX,
        [EnumDescription("ACTIVE DATE < NOW < EXP DATE")]
        VALID,
        [EnumDescription("CURRENTLY NOT IN A VALID RANGE")]
        INVALID
    }
}
