/*
 * Names the categories of a paid item, valued 0 to 4 in declaration order.
 */
namespace LorsaDex.Constants {
    public enum PaidItemCategories {
        ACCOUNT,
        TICKET,
        PERMIT,
        PASS_BATCH,
        EVENT
    }
}
