/*
 * Names the kinds of payable item, valued 0 to 16 in declaration order; TICKET is 1 here, and
 * casting that integer to PaidItemTypes yields UPLIFT.
 */
namespace LorsaDex.Constants {
    public enum PayableItemTypes {
        SKELETAL,
        TICKET,
        VIOLATION,
        UPLIFT,
        SURCHARGE,
        INVOICE,
        TAX,
        PERMIT_FEE,
        PERMIT,
        PASS_BATCH,
        PASS,
        ACCOUNT_FEE,
        FEE,
        FEE_TAX,
        EVENT_TAX,
        EVENT_RESOURCE,
        EVENT
    }
}
