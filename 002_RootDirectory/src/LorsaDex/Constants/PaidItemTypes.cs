/*
 * Names the kinds of paid item, valued 0 to 14 in declaration order, so TICKET is 4.
 */
namespace LorsaDex.Constants {
    public enum PaidItemTypes {
        SKELETAL,
        UPLIFT,
        SURCHARGE,
        VIOLATION,
        TICKET,
        INVOICE,
        TAX,
        PERMIT_FEE,
        PERMIT,
        PASS_BATCH,
        FEE,
        OVERPAYMENT,
        EVENT_TAX,
        EVENT_RESOURCE,
        EVENT
    }
}
