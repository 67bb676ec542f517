
/*
 * Event statuses numbered 0 to 5. VOIDED (4) sits before COMPLETED (5), so the numbers do not
 * follow a strict progression.
 */
namespace LorsaDex.Constants
{
    public enum DefaultEventStatuses
    {
        [EnumDescription("New")]
        NEW = 0,
        [EnumDescription("Quoted")]
        QUOTED = 1,
        [EnumDescription("In Progress")]
        IN_PROGRESS = 2,
        [EnumDescription("Ready to Invoice")]
        READY_TO_INVOICE = 3,
        [EnumDescription("Voided")]
        VOIDED = 4,
        [EnumDescription("Completed")]
        COMPLETED = 5
    }
}
