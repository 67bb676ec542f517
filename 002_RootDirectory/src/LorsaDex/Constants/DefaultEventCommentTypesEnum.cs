
/*
 * Event comment categories: general (0), billing (1) and enforcement (2) notes.
 */
namespace LorsaDex.Constants
{
    public enum DefaultEventCommentTypesEnum
    {
        [EnumDescription("General Notes")]
        GENERAL = 0,
        [EnumDescription("Billing Notes")]
        BILLING = 1,
        [EnumDescription("Enforcement Notes")]
        ENFORCEMENT = 2
    }
}
