
/*
 * Two explicitly numbered choices, 0 and 1, for the account billing address.
 */
namespace LorsaDex.Constants
{
    public enum AccountBillAddrRequ
    {
        [EnumDescription("Primary Valid Account Address")]
        ACCOUNT = 0,
        [EnumDescription("Best Effort: Account")]
        BEST_EFFORT = 1
    }
}
