
/*
 * Lists the description-tagged PreAuth states; CAPTURED is first, so it is 0 and the default.
 */
namespace LorsaDex.Constants {
    public enum PreAuthStatuses {
        [EnumDescription("Captured")]
        CAPTURED,

        [EnumDescription("Approved")]
        APPROVED,

        [EnumDescription("Declined")]
        DECLINED,

        [EnumDescription("Error")]
        ERROR,

        [EnumDescription("Void")]
        VOID
    }
}
