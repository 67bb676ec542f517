
// ReSharper disable once CheckNamespace
namespace Gma.QrCodeNet.Encoding
{
    #region Enums

    /// <summary>
    /// Declared from lowest to highest recovery, roughly 7, 15, 25 and 30 percent.
    /// </summary>
    public enum ErrorCorrectionLevel
    {
        L,
        M,
        Q,
        H
    }

    #endregion
}
