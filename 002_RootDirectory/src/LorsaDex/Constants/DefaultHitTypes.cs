
/*
 * Hit kinds named by single letters: hotlist H, overtime O, permit P and shared permit S, valued 0
 * to 3.
 */
namespace LorsaDex.Constants
{
    public enum DefaultHitTypes
    {
        [EnumDescription("Hotlist Hit")]
        H = 0,
        [EnumDescription("Overtime Hit")]
        O = 1,
        [EnumDescription("Permit Hit")]
        P = 2,
        [EnumDescription("Shared Permit Hit")]
        S = 3
    }
}
