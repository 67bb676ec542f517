
/*
 * Lists description-tagged choices of which contacts receive a permit bill email.
 */
namespace LorsaDex.Constants {
    public enum PermitBillEmailTypes {
        [EnumDescription("Permit Primary Contact Only")]
        PERMIT_PRIMARY_CONTACT_ONLY,
        [EnumDescription("Account Primary Contact Only")]
        ACCOUNT_PRIMARY_CONTACT_ONLY,
        /// <summary>
        /// Members lack explicit values, so they number 0 to 4 in declaration order; reordering
        /// them changes those numbers.
        /// </summary>
        [EnumDescription("Best Effort: Permit Contacts Only")]
        BEST_EFFORT_PERMIT_ONLY,
        [EnumDescription("Best Effort: Account Contacts Only")]
        BEST_EFFORT_ACCOUNT_ONLY,
        [EnumDescription("Best Effort: Permit or Account")]
        BEST_EFFORT
    }
}
