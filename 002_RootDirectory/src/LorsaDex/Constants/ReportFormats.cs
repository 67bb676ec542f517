
/*
 * Lists report output formats; each description string matches its member name.
 */
namespace LorsaDex.Constants {
    public enum ReportFormats {
        [EnumDescription("CSV")]
        CSV,
        [EnumDescription("PDF")]
        PDF,
        [EnumDescription("XLS")]
        XLS,
        [EnumDescription("XLSX")]
        XLSX
    }
}
