
/*
 * Lists description-tagged permit invoice exports: a generic one and one to payroll.
 */
namespace LorsaDex.Constants {
    public enum PermitInvoiceExports {

        [EnumDescription("Generic invoice export")]
        INVOICE_EXPORT,

        [EnumDescription("Exports invoices to payroll")]
        PAYROLL_EXPORT
    }
}
