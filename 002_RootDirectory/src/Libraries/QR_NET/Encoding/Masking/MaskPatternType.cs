/*
 * Eight QR mask patterns; each value equals its index, 0 through 7.
 */
namespace Gma.QrCodeNet.Encoding.Masking
{
    #region Enums

    public enum MaskPatternType
    {
        Type0 = 0,
        Type1 = 1,
        Type2 = 2,
        Type3 = 3,
        Type4 = 4,
        Type5 = 5,
        Type6 = 6,
        Type7 = 7
    }

    #endregion
}
