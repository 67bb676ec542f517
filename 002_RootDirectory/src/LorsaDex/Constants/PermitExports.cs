
/*
 * Lists the export jobs for permits and related records, each tagged with a description string.
 */
namespace LorsaDex.Constants {
    public enum PermitExports {
        /// <summary>
        /// Members have no explicit values, so inserting one before others shifts every later
        /// member's underlying number.
        /// </summary>
        [EnumDescription("Exports permit charges to Banner")]
        PERMIT_BANNER,
        [EnumDescription("Exports permits")]
        PERMIT_EXPORT,
        [EnumDescription("Permit Journalize")]
        PERMIT_JOURNALIZE,
        [EnumDescription("Exports records to MARS/MAUI")]
        UIOWA_MM_EXPORT,
        [EnumDescription("Exports records to payroll")]
        PAYROLL_EXPORT,
        [EnumDescription("Exports records to AR")]
        AR_EXPORT,
        [EnumDescription("Exports permits to Gate Arm")]
        PERMIT_GATE_ARM_EXPORT,
        [EnumDescription("Exports permits to Weldon, Williams, & Lick (Print & Ship)")]
        WWL_PERMIT_EXPORT
    }
}
