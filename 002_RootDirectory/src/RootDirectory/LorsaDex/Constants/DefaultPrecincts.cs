using LorsaDex.Utilities;

namespace LorsaDex.Constants
{
    public enum DefaultPrecincts
    {
        MAIN
    }
}
