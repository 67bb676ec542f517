
/*
 * Three comment kinds, reason, recommendation and decision, implicitly numbered 0 to 2.
 */
namespace LorsaDex.Constants
{
    public enum DefaultAdjCommentTypesEnm
    {
        [EnumDescription("Reason")]
        REASON,
        [EnumDescription("Recommendation")]
        RECOMMEND,
        [EnumDescription("Decision")]
        DECISION
    }
}
