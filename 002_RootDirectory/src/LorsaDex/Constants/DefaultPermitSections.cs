
/*
 * A single section, GENERAL, with the value 0. The trailing comma after it is legal C#.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPermitSections
    {
        [EnumDescription("General")]
        GENERAL,
    }
}
