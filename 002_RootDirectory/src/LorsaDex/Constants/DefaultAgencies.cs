
/*
 * Holds a single agency member, MAIN, which takes the value 0.
 */
namespace LorsaDex.Constants
{
    public enum DefaultAgencies
    {
        MAIN
    }
}
