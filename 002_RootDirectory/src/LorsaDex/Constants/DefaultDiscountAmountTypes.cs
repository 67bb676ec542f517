
/*
 * A discount is either a flat amount (0) or a percentage of the ticket violation at issuance (1).
 */
namespace LorsaDex.Constants
{
    public enum DefaultDiscountAmountTypes
    {
        [EnumDescription("Flat Amount")]
        FLAT_AMOUNT,
        [EnumDescription("Percentage of Ticket Violation at Issuance")]
        PERCENT_VIOLATION
    }
}
