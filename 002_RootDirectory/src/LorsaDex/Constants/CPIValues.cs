
/*
 * Two CPI values: VEHICLE is 0 and OWNER is 1.
 */
namespace LorsaDex.Constants
{
    public enum CPIValues
    {
        [EnumDescription("Vehicle")]
        VEHICLE = 0,
        [EnumDescription("Owner")]
        OWNER = 1
    }
}
