using LorsaDex.Utilities;

namespace LorsaDex.Constants
{
    public enum DefaultAgencies
    {
        MAIN
    }
}
