
/*
 * Payment plan statuses with values 0 to 4. UNKNOWN is 3, and CANCELLED follows it as 4.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPayPlanStatuses
    {
        [EnumDescription("Active")]
        ACTIVE = 0,
        [EnumDescription("Defaulted")]
        DEFAULTED = 1,
        [EnumDescription("Paid")]
        PAID = 2,
        [EnumDescription("Unknown")]
        UNKNOWN = 3,
        [EnumDescription("Cancelled")]
        CANCELLED = 4
    }
}
