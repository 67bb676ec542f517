/*
 * Names the states of a permit change, numbered 0 to 3 in order.
 */
namespace LorsaDex.Constants {
    public enum PermitChangeStatus {
        NEW,
        REVIEWING,
        APPROVED,
        DENIED
    }
}
