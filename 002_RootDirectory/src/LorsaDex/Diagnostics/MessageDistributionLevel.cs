/*
 * Five message distribution levels, PRIVATE through NONE, with PRIVATE as default.
 */
namespace LorsaDex.Diagnostics
{
    public enum MessageDistributionLevel
    {
        PRIVATE,
        APP,
        CONNECTION,
        GLOBAL,
        NONE
    }
}
