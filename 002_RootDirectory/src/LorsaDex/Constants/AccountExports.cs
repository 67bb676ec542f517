
namespace LorsaDex.Constants
{
    /// <summary>
    /// Account exports, reference defaults
    /// </summary>
    public enum AccountExports
    {
        /// <summary>
        /// Exports account holds added
        /// </summary>
        [EnumDescription("Exports account holds added")]
        HOLDS_ADDED_EXPORT = 0,
        /// <summary>
        /// Exports account holds released
        /// </summary>
        [EnumDescription("Exports account holds released")]
        HOLDS_RELEASED_EXPORT = 1,
        /// <summary>
        /// Exports accounts
        /// </summary>
        [EnumDescription("Exports accounts")]
        ACCOUNT_EXPORT = 2,
        /// <summary>
        /// Exports LDRP Ack Pending
        /// </summary>
        [EnumDescription("LDRP Ack Pending")]
        LDRP_PEN = 3,
        /// <summary>
        /// Exports LDRP Ack
        /// </summary>
        [EnumDescription("LDRP Ack")]
        LDRP_ACK = 4
    }
}
