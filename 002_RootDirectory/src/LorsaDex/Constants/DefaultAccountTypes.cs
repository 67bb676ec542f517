
/*
 * Individual and group account types, implicitly numbered 0 and 1.
 */
namespace LorsaDex.Constants
{
    public enum DefaultAccountTypes
    {
        [EnumDescription("Individual Account")]
        INDIVIDUAL,
        [EnumDescription("Group Account")]
        GROUP
    }
}
