/*
 * Lists six image file formats; JPEG is 0 and so the default value.
 */
namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    #region Enums

    // ReSharper disable once InconsistentNaming
    public enum ImageFormatEnum
    {
        JPEG,
        BMP,
        PNG,
        WDP,
        GIF,
        TIFF
    }

    #endregion
}
