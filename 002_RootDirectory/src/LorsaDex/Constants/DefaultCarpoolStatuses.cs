
/*
 * Carpool statuses start at 1, and the later members count up implicitly, so FULL is 2 and
 * DISBANDED is 10. No member has the value 0.
 */
namespace LorsaDex.Constants
{
    public enum DefaultCarpoolStatuses
    {
        [EnumDescription("Open")]
        OPEN = 1,
        [EnumDescription("Full")]
        FULL,
        [EnumDescription("Reserved")]
        RESERVED,
        /// <summary>
        /// WLOPEN takes the value 4, and its description is Open, Waitlisted.
        /// </summary>
        [EnumDescription("Open, Waitlisted")]
        WLOPEN,
        [EnumDescription("Waiting")]
        WAITING,
        [EnumDescription("Pending Payment")]
        PEND,
        [EnumDescription("Paid in Full")]
        PAID,
        [EnumDescription("Issued")]
        ISSUED,
        [EnumDescription("Suspended")]
        SUSPENDED,
        [EnumDescription("Disbanded")]
        DISBANDED
    }
}
