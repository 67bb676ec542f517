/*
 * One system agency member, MAIN, explicitly set to 0.
 */
namespace LorsaDex.Constants
{
    public enum DefaultSystemAgencies
    {
        MAIN = 0
    }
}
