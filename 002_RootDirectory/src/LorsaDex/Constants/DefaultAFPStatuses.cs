
namespace LorsaDex.Constants
{
    /// <summary>
    /// The default statuses, reference defaults
    /// </summary>
    public enum DefaultAFPStatuses
    {
        /// <summary>
        /// The pending
        /// </summary>
        [EnumDescription("Pending")]
        PENDING,
        /// <summary>
        /// The queued
        /// </summary>
        [EnumDescription("Queued")]
        QUEUED,
        /// <summary>
        /// The running
        /// </summary>
        [EnumDescription("Running")]
        RUNNING,
        /// <summary>
        /// The cancelled
        /// </summary>
        [EnumDescription("Cancelled")]
        CANCELLED,
        /// <summary>
        /// The complete
        /// </summary>
        [EnumDescription("Complete")]
        COMPLETE
    }
}
