
/*
 * Three split options: leader pays (0), even split (1) and members pay (2). Note that LEADERFREE
 * is the member described as Members Pay.
 */
namespace LorsaDex.Constants
{
    public enum DefaultSplitOptions
    {
        [EnumDescription("Leader Pays")]
        LEADERONLY = 0,
        [EnumDescription("Even Split")]
        EVENSPLIT = 1,
        [EnumDescription("Members Pay")]
        LEADERFREE = 2
    }
}
