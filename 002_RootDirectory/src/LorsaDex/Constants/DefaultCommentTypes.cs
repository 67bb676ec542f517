
/*
 * Two comment types: generic (0) and generic alert (1).
 */
namespace LorsaDex.Constants
{
    public enum DefaultCommentTypes
    {
        [EnumDescription("Generic")]
        GENERIC = 0,
        [EnumDescription("Generic Alert")]
        ALERT = 1
    }
}
