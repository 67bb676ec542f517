/*
 * Five wait list sort methods labeled via EnumDescription; FIFO is 0 and the default, and
 * WEIGHTED_SENIORITY_DATE combines the WEIGHT and SENIORITY_DATE orders.
 */
namespace LorsaDex.Constants
{
    public enum WaitListSortMethods
    {
        [EnumDescription("First-in, First-out, regardless of request date")]
        FIFO,

        [EnumDescription("Sort by request date")]
        REQUEST_DATE,

        [EnumDescription("Sort by weighting")]
        WEIGHT,

        [EnumDescription("Sort by seniority date")]
        SENIORITY_DATE,

        [EnumDescription("Sort by weighting, then seniority date")]
        WEIGHTED_SENIORITY_DATE
    }
}
