/*
 * Names the categories of a payable item, valued 0 to 10; TICKET is 2 here but 1 in
 * PaidItemCategories.
 */
namespace LorsaDex.Constants {
    public enum PayableItemCategories {
        ACCOUNT,
        INVOICE,
        TICKET,
        PAYPLAN,
        PERMIT,
        PASS_BATCH,
        PASS,
        FEE,
        ACCOUNT_BILL,
        EVENT,
        EVENT_RESOURCE
    }
}
