
/*
 * Lists description-tagged printer kinds, from desktop printers to text printers.
 */
namespace LorsaDex.Constants {
    public enum PrinterTypes {
        /// <summary>
        /// As the first member, DESKTOP_PRINTER is 0, the value a fresh PrinterTypes field holds.
        /// </summary>
        [EnumDescription("Desktop (Laser / InkJet) Printer")]
        DESKTOP_PRINTER,

        [EnumDescription("Hangtag Printer")]
        HANGTAG_PRINTER,

        [EnumDescription("Decal Pritner")]
        DECAL_PRINTER,

        [EnumDescription("Receipt Printer")]
        RECEIPT_PRINTER,

        [EnumDescription("Label Printer")]
        LABEL_PRINTER,

        [EnumDescription("Text Printer")]
        TEXT_PRINTER
    }
}
