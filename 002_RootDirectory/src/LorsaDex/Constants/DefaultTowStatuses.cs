
/*
 * Tow statuses: active (0), released (1) and voided (2).
 */
namespace LorsaDex.Constants
{
    public enum DefaultTowStatuses
    {
        [EnumDescription("Active")]
        ACTIVE = 0,
        [EnumDescription("Released")]
        RELEASED = 1,
        [EnumDescription("Voided")]
        VOIDED = 2
    }
}
