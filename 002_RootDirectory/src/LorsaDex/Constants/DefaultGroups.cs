
/*
 * User groups numbered 0 to 5. ADMIN and SYSTEM carry a DefaultGroup attribute that names another
 * member of this same enum.
 */
namespace LorsaDex.Constants
{
    public enum DefaultGroups
    {
        [EnumDescription("Standard Users")]
        USERS = 0,
        [EnumDescription("Standard Reports")]
        REPORTS = 1,
        [EnumDescription("Admin Users")]
        [DefaultGroup(DefaultGroups.REPORTS)]
        ADMIN = 2,
        /// <summary>
        /// SYSTEM points to ADMIN, which in turn points to REPORTS, so the attributes form a chain
        /// of three.
        /// </summary>
        [EnumDescription("System Users")]
        [DefaultGroup(DefaultGroups.ADMIN)]
        SYSTEM = 3,
        [EnumDescription("Ticket Issuers")]
        ISSUERS = 4,
        [EnumDescription("Disabled Users")]
        DISABLED = 5
    }
}
