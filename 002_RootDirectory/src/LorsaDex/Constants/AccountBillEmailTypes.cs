
namespace LorsaDex.Constants
{
    /// <summary>
    /// Account bill email types, reference defaults
    /// </summary>
    public enum AccountBillEmailTypes
    {
        /// <summary>
        /// The primary contact only
        /// </summary>
        [EnumDescription("Account Primary Contact Only")]
        ACCOUNT_PRIMARY_CONTACT_ONLY = 0,
        /// <summary>
        /// The best effort: account contacts only
        /// </summary>
        [EnumDescription("Best Effort: Account Contacts Only")]
        BEST_EFFORT_ACCOUNT_ONLY = 1
    }
}
