/*
 * Bundles a VersionDetail with an isContainECI flag and the ECIHeader bit list.
 */
namespace Gma.QrCodeNet.Encoding.Versions
{
    #region Structures

    internal struct VersionControlStruct
    {
        internal VersionDetail VersionDetail;

        internal bool isContainECI;

        internal BitList ECIHeader;
    }
    #endregion
}
