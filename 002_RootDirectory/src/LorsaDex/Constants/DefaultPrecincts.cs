
/*
 * One precinct member, MAIN, with the value 0.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPrecincts
    {
        MAIN
    }
}
