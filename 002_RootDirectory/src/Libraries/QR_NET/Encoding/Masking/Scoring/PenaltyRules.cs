/*
 * Four mask penalty rules, numbered from 1 to 4, not zero.
 */
namespace Gma.QrCodeNet.Encoding.Masking.Scoring
{
    #region Enums

    public enum PenaltyRules
    {
        Rule01 = 1,
        Rule02,
        Rule03,
        Rule04

    }
    #endregion
}
