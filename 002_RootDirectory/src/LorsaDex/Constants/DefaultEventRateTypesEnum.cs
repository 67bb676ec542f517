
/*
 * Rate units run from MINUTE (0) up to YEAR (5). FLAT (6) follows as a rate not tied to a time
 * unit.
 */
namespace LorsaDex.Constants
{
    public enum DefaultEventRateTypesEnum
    {
        [EnumDescription("Minute")]
        MINUTE = 0,
        [EnumDescription("Hour")]
        HOUR = 1,
        [EnumDescription("Day")]
        DAY = 2,
        [EnumDescription("Week")]
        WEEK = 3,
        [EnumDescription("Month")]
        MONTH = 4,
        [EnumDescription("Year")]
        YEAR = 5,
        [EnumDescription("Flat")]
        FLAT = 6
    }
}
