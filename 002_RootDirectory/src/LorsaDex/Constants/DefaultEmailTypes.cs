
/*
 * Two email types, receipt and other, implicitly numbered 0 and 1.
 */
namespace LorsaDex.Constants
{
    public enum DefaultEmailTypes
    {
        [EnumDescription("Receipt")]
        RECEIPT,
        [EnumDescription("Other")]
        OTHER
    }
}
