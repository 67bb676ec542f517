
namespace LorsaDex.Constants
{
    /// <summary>
    /// The default file paths, reference defaults
    /// </summary>
    public enum DefaultAFPFilePaths
    {
        /// <summary>
        /// The data
        /// </summary>
        [EnumDescription("Data file path")]
        DATA,
        /// <summary>
        /// The error
        /// </summary>
        [EnumDescription("Error file path")]
        ERROR,
        /// <summary>
        /// The warning
        /// </summary>
        [EnumDescription("Warning file path")]
        WARNING,
        /// <summary>
        /// The log
        /// </summary>
        [EnumDescription("Log file path")]
        LOG
    }
}
