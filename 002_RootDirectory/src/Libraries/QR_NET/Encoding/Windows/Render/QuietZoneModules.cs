/*
 * Allowed quiet-zone widths in modules; each value equals its module count.
 */
namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    #region Enums

    public enum QuietZoneModules
    {
        Zero = 0,
        Two = 2,
        Four = 4
    }

    #endregion
}
