
/*
 * Invoice periods run from YEARLY (0) down to DAILY (4). ONCE (5) stands for a single invoice, and
 * CUSTOM (6) comes last.
 */
namespace LorsaDex.Constants
{
    public enum DefaultInvoiceTypes
    {
        [EnumDescription("Yearly")]
        YEARLY = 0,
        [EnumDescription("Quarterly")]
        QUARTERLY = 1,
        [EnumDescription("Monthly")]
        MONTHLY = 2,
        [EnumDescription("Weekly")]
        WEEKLY = 3,
        [EnumDescription("Daily")]
        DAILY = 4,
        [EnumDescription("Once")]
        ONCE = 5,
        [EnumDescription("Custom")]
        CUSTOM = 6
    }
}
