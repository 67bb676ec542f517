
/*
 * Concrete payment types numbered 0 to 17. A PaymentType attribute ties each one to a
 * DefaultPaymentCategories member plus a boolean flag. Member values here do not line up with
 * category values. For example, CRCD is 7 here but 3 among the categories, and BILA is 14 here but
 * 5 there. Every member's flag is true except for CRDPR.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPaymentTypes
    {
        [PaymentType(DefaultPaymentCategories.NCCR, true)]
        [EnumDescription("Non-Cash Credit")]
        NCCR = 0,
        [PaymentType(DefaultPaymentCategories.CASH, true)]
        [EnumDescription("Cash")]
        CASH = 1,
        [PaymentType(DefaultPaymentCategories.CHECK, true)]
        [EnumDescription("Check")]
        CHECK = 2,
        /// <summary>
        /// VISA through CRCD, values 3 to 7, all map to the single CRCD category, so a category
        /// lookup cannot tell these card types apart.
        /// </summary>
        [PaymentType(DefaultPaymentCategories.CRCD, true)]
        [EnumDescription("Visa")]
        VISA = 3,
        [PaymentType(DefaultPaymentCategories.CRCD, true)]
        [EnumDescription("Master Card")]
        MC = 4,
        [PaymentType(DefaultPaymentCategories.CRCD, true)]
        [EnumDescription("Discover Card")]
        DISC = 5,
        [PaymentType(DefaultPaymentCategories.CRCD, true)]
        [EnumDescription("American Express")]
        AMEX = 6,
        [PaymentType(DefaultPaymentCategories.CRCD, true)]
        [EnumDescription("Credit Card")]
        CRCD = 7,
        /// <summary>
        /// This is the only member whose PaymentType flag is false.
        /// </summary>
        [PaymentType(DefaultPaymentCategories.CRDPR, false)]
        [EnumDescription("Card Present")]
        CRDPR = 8,
        /// <summary>
        /// INTERAC, DEBIT, ONECARD and BB, values 9 to 12, all map to the DEBIT category.
        /// </summary>
        [PaymentType(DefaultPaymentCategories.DEBIT, true)]
        [EnumDescription("Interac")]
        INTERAC = 9,
        [PaymentType(DefaultPaymentCategories.DEBIT, true)]
        [EnumDescription("Debit Card")]
        DEBIT = 10,
        [PaymentType(DefaultPaymentCategories.DEBIT, true)]
        [EnumDescription("One Card")]
        ONECARD = 11,
        [PaymentType(DefaultPaymentCategories.DEBIT, true)]
        [EnumDescription("Blackboard Transact")]
        BB = 12,
        [PaymentType(DefaultPaymentCategories.PAYD, true)]
        [EnumDescription("Payroll Deduction")]
        PAYD = 13,
        [PaymentType(DefaultPaymentCategories.BILA, true)]
        [EnumDescription("Bill Account")]
        BILA = 14,
        [PaymentType(DefaultPaymentCategories.JV, true)]
        [EnumDescription("Journal Voucher")]
        JV = 15,
        /// <summary>
        /// ECHECK maps to the EFT category, not to CHECK.
        /// </summary>
        [PaymentType(DefaultPaymentCategories.EFT, true)]
        [EnumDescription("E-Check")]
        ECHECK = 16,
        [PaymentType(DefaultPaymentCategories.OTHER, true)]
        [EnumDescription("Other")]
        OTHER = 17
    }
}
