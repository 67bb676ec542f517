
/*
 * Only one invoice schedule exists: ONCE, with the value 0.
 */
namespace LorsaDex.Constants
{
    public enum DefaultInvoiceSchedules
    {
        [EnumDescription("Once")]
        ONCE = 0
    }
}
