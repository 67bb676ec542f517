
/*
 * Two GL miscellaneous types: skeletals (0) and overpayments (1).
 */
namespace LorsaDex.Constants
{
    public enum DefaultGLMiscTypes
    {
        [EnumDescription("Skeletals")]
        SKELETAL = 0,
        [EnumDescription("Overpayments")]
        OVERPAYMENT = 1
    }
}
