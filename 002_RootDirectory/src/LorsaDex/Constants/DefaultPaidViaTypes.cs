
/*
 * Payment channels numbered 0 to 6: counter, mail, internet, collections, system, other and
 * handheld. HANDHELD comes after OTHER rather than before it.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPaidViaTypes
    {
        [EnumDescription("Counter")]
        COUNTER = 0,
        [EnumDescription("Mail")]
        MAIL = 1,
        [EnumDescription("Internet")]
        INTERNET = 2,
        [EnumDescription("Collections")]
        COLLECTIONS = 3,
        [EnumDescription("System")]
        SYSTEM = 4,
        [EnumDescription("Other")]
        OTHER = 5,
        [EnumDescription("Handheld")]
        HANDHELD = 6
    }
}
