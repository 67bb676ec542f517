/*
 * Four receipt number format names, with explicit values 0 to 3.
 */
namespace LorsaDex.Constants
{
    public enum DefaultReceiptNumberFormats
    {
        CHAR10 = 0,
        CHAR12 = 1,
        CHAR7 = 2,
        NUM7 = 3
    }
}
