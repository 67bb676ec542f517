
namespace LorsaDex.Constants
{
    /// <summary>
    /// Explicit values keep each run type's number fixed even if members are reordered.
    /// </summary>
    public enum AIMSWebSyncronizerRunType
    {
        /// <summary>
        /// Hard sync run
        /// </summary>
        [EnumDescription("Hard Sync")]
        HARD_SYNC = 0,

        /// <summary>
        /// Full sync run
        /// </summary>
        [EnumDescription("Full Sync")]
        FULL_SYNC = 1,

        /// <summary>
        /// Smart sync run
        /// </summary>
        [EnumDescription("Smart Sync")]
        SMART_SYNC = 2
    }
}
