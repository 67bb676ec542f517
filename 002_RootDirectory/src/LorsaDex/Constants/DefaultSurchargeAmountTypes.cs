
/*
 * Surcharge amount types, implicitly numbered 0 to 3: flat amount, percentage of tickets balance,
 * percentage of ticket violation at issuance, and percentage of balance rounded up.
 */
namespace LorsaDex.Constants
{
    public enum DefaultSurchargeAmountTypes
    {
        [EnumDescription("Flat Amount")]
        FLAT_AMOUNT,
        [EnumDescription("Percentage of Tickets Balance")]
        PERCENT_BALANCE,
        [EnumDescription("Percentage of Ticket Violation at Issuance")]
        PERCENT_VIOLATION,
        [EnumDescription("Percentage of Tickets Balance (rounded up)")]
        PERCENT_BALANCE_ROUNDUP
    }
}
