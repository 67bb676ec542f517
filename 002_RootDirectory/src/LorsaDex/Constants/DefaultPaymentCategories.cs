
/*
 * Payment categories numbered 0 to 10. DefaultPaymentTypes refers to them through its PaymentType
 * attribute, and several payment types can share one category.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPaymentCategories
    {
        [EnumDescription("Non-Cash Credit")]
        NCCR = 0,
        [EnumDescription("Cash")]
        CASH = 1,
        [EnumDescription("Check")]
        CHECK = 2,
        [EnumDescription("Credit Card")]
        CRCD = 3,
        [EnumDescription("Payroll Deduction")]
        PAYD = 4,
        [EnumDescription("Bill Account")]
        BILA = 5,
        [EnumDescription("Journal Voucher")]
        JV = 6,
        [EnumDescription("EFT")]
        EFT = 7,
        [EnumDescription("Other")]
        OTHER = 8,
        [EnumDescription("Debit")]
        DEBIT = 9,
        /// <summary>
        /// CRDPR, with the value 10, is the card present category.
        /// </summary>
        [EnumDescription("Card Present")]
        CRDPR = 10
    }
}
