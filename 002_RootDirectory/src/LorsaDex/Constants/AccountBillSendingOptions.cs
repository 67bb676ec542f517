
namespace LorsaDex.Constants
{
    /// <summary>
    /// Account bill sending options, reference defaults
    /// </summary>
    public enum AccountBillSendingOptions
    {
        /// <summary>
        /// The none
        /// </summary>
        [EnumDescription("None")]
        NONE = 0,
        /// <summary>
        /// The hard copy
        /// </summary>
        [EnumDescription("Hard Copy Only")]
        HARD_COPY_ONLY = 1,
        /// <summary>
        /// The email copy
        /// </summary>
        [EnumDescription("Email Only")]
        EMAIL_COPY_ONLY = 2,
        /// <summary>
        /// The hard copy and email
        /// </summary>
        [EnumDescription("Hard Copy And Email Always")]
        HARD_COPY_AND_EMAIL = 3,
        /// <summary>
        /// The hard copy or email
        /// </summary>
        [EnumDescription("Hard Copy or Email")]
        HARD_COPY_OR_EMAIL = 4,
        /// <summary>
        /// The email copy or address
        /// </summary>
        [EnumDescription("Email Copy or Address")]
        EMAIL_COPY_OR_ADDRESS = 5
    }
}
