
/*
 * Three numbering choices: generated number (0), plate state (1) or none (2).
 */
namespace LorsaDex.Constants
{
    public enum DefaultAutoNumberTypes
    {
        [EnumDescription("Generated Number")]
        GENERATED_NUMBER = 0,
        [EnumDescription("Plate State")]
        PLATE_STATE = 1,
        [EnumDescription("None")]
        NONE = 2
    }
}
