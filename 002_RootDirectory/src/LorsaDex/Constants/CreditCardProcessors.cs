
/*
 * Two credit card processor choices, numbered 0 and 1.
 */
namespace LorsaDex.Constants
{
    public enum CreditCardProcessors
    {
        [EnumDescription("Bluefin")]
        BLUEFIN = 0,
        [EnumDescription("First Data Payeezy")]
        FIRSTDATA_PAYEEZY = 1
    }
}
