
namespace LorsaDex.Constants
{
    /// <summary>
    /// Pass batch statuses, reference defaults
    /// </summary>
    public enum DefaultPassBatchStatuses
    {
        /// <summary>
        /// The pending payment
        /// </summary>
        [EnumDescription("Pending Payment")]
        P,
        /// <summary>
        /// The paid in full
        /// </summary>
        [EnumDescription("Paid in Full")]
        F,
        /// <summary>
        /// The delinquent
        /// </summary>
        [EnumDescription("Delinquent")]
        D,
        /// <summary>
        /// The cancelled
        /// </summary>
        [EnumDescription("Cancelled")]
        C
    }
}
