/*
 * Three matrix statuses; None is 0, so it is the default value.
 */
namespace Gma.QrCodeNet.Encoding
{
    #region Enums

    public enum MatrixStatus { None, NoMask, Data }

    #endregion
}
