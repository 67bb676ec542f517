
/*
 * Two permit printer types: format file (0) and report designer (1).
 */
namespace LorsaDex.Constants
{
    public enum DefaultPermitPrinterTypes
    {
        [EnumDescription("Format File")]
        FORMAT_FILE,
        [EnumDescription("Report Designer")]
        REPORT_DESIGNER
    }
}
