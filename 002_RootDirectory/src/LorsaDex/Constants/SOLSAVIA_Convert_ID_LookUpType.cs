/*
 * Two lookup types, SSN2ID and ID2SSN; SSN2ID is 0, the default.
 */
namespace LorsaDex.Constants
{
    public enum SOLSAVIA_Convert_ID_LookUpType
    {
        SSN2ID,
        ID2SSN
    }
}
