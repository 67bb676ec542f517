/*
 * Four vehicle export markers carrying EnumDescription text; NY has separate add and release
 * entries, while FL and IA each have one holds entry.
 */
namespace LorsaDex.Constants
{
    public enum VehicleExports
    {
        [EnumDescription("Marks vehicles currently added to FL DMV Holds")]
        FL_DMV_HOLDS,

        [EnumDescription("Marks vehicles currently added to IA DMV Holds")]
        IA_DMV_HOLDS,

        [EnumDescription("Marks vehicles currently added to NY DMV Scofflaws")]
        NY_DMV_SCOFFLAW_ADD,

        [EnumDescription("Marks vehicles currently released to NY DMV Scofflaws")]
        NY_DMV_SCOFFLAW_RELEASE
    }
}
