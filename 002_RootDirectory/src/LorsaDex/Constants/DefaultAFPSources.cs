
namespace LorsaDex.Constants
{
    /// <summary>
    /// The default sources, reference defaults
    /// </summary>
    public enum DefaultAFPSources
    {
        /// <summary>
        /// The file processor
        /// </summary>
        [EnumDescription("AIMS File Processor")]
        FILEPROCESSOR,
        /// <summary>
        /// The scheduled task
        /// </summary>
        [EnumDescription("AIMS Scheduled Task")]
        SCHEDULEDTASK,
        /// <summary>
        /// The AIMS8 client
        /// </summary>
        [EnumDescription("AIMS 8 Client")]
        AIMS8CLIENT,
        /// <summary>
        /// The AIMS9 client
        /// </summary>
        [EnumDescription("AIMS 9 Client")]
        AIMS9CLIENT
    }
}
