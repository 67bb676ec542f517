
/*
 * Lists description-tagged ways to send a permit bill, from none to hard copy and email.
 */
namespace LorsaDex.Constants {
    public enum PermitBillSendingOptions {
        /// <summary>
        /// NONE is first, so it is 0 and the default value.
        /// </summary>
        [EnumDescription("None")]
        NONE,
        [EnumDescription("Hard Copy Only")]
        HARD_COPY_ONLY,
        [EnumDescription("Email Only")]
        EMAIL_COPY_ONLY,
        [EnumDescription("Hard Copy And Email Always")]
        HARD_COPY_AND_EMAIL,
        [EnumDescription("Hard Copy or Email")]
        HARD_COPY_OR_EMAIL,
        [EnumDescription("Email Copy or Address")]
        EMAIL_COPY_OR_ADDRESS
    }
}
