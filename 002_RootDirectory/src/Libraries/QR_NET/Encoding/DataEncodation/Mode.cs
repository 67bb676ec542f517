/*
 * QR data encoding modes, each numbered by a distinct power of two.
 */
namespace Gma.QrCodeNet.Encoding.DataEncodation
{
    #region Enums

    public enum Mode
    {
        Numeric = 1,
        Alphanumeric = 2,
        EightBitByte = 4,
        Kanji = 8
    }

    #endregion
}
