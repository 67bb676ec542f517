/*
 * Groups permissions into sixteen categories, valued 0 to 15 in declaration order. Each member
 * carries an EnumDescription text that gives a readable label in place of its upper-case name.
 */
namespace LorsaDex.Constants {
    /// <summary>Permission categories.</summary>
    public enum PermissionCategories {
        [EnumDescription("System Permissions")]
        SYSTEM,
        [EnumDescription("Admin Permissions")]
        ADMIN,
        [EnumDescription("Widget Permissions")]
        WIDGETS,
        [EnumDescription("Payment Permissions")]
        PAYMENTS,
        [EnumDescription("Account Permissions")]
        ACCOUNTS,
        [EnumDescription("Tickets Permissions")]
        TICKETS,
        [EnumDescription("Vehicles Permissions")]
        VEHICLES,
        [EnumDescription("Permit Permissions")]
        PERMITS,
        [EnumDescription("AIMS Web Permissions")]
        AIMSWEB,
        [EnumDescription("Tow Permissions")]
        TOWS,
        /// <summary>
        /// The label splits the run-together name, so LOTUTIL, whose value is 10, reads as Lot Util
        /// Permissions.
        /// </summary>
        [EnumDescription("Lot Util Permissions")]
        LOTUTIL,
        [EnumDescription("Admin Screen Permissions")]
        ADMINSCREENS,
        [EnumDescription("Event Permissions")]
        EVENTS,
        [EnumDescription("Carpool Permissions")]
        CARPOOL,
        [EnumDescription("AIMS LPR Permissions")]
        AIMSLPR,
        /// <summary>
        /// OTHER is last, at value 15. Adding members after it leaves every earlier value
        /// unchanged, while inserting a member higher up shifts every number below it.
        /// </summary>
        [EnumDescription("Other Permissions")]
        OTHER
    }
}
