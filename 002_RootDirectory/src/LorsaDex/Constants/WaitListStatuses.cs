/*
 * Five wait list statuses, each labeled by EnumDescription and tagged with a WaitListStatus
 * boolean; WAITING and NOTIFIED carry true, while DEFAULTED, ISSUED and DELETED carry false.
 */
using LorsaDex.Constants;

namespace LorsaDex.Constants
{
    public enum WaitListStatuses
    {
        [EnumDescription("Waiting")]
        [WaitListStatus(true)]
        WAITING,

        [EnumDescription("Notified")]
        [WaitListStatus(true)]
        NOTIFIED,

        [EnumDescription("Defaulted")]
        [WaitListStatus(false)]
        DEFAULTED,

        [EnumDescription("Issued")]
        [WaitListStatus(false)]
        ISSUED,

        [EnumDescription("Deleted")]
        [WaitListStatus(false)]
        DELETED
    }
}
