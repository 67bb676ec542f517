
/*
 * Seven card entry modes with explicit values 0 to 6. Because each value is written out, adding a
 * member does not shift the others.
 */
namespace LorsaDex.Constants
{
    public enum CreditCardEntryModes
    {
        [EnumDescription("Chip")]
        CHIP = 0,
        [EnumDescription("Swiped")]
        SWIPED = 1,
        [EnumDescription("Keyed")]
        KEYED = 2,
        [EnumDescription("Fallback")]
        FALLBACK = 3,
        [EnumDescription("Web")]
        WEB = 4,
        [EnumDescription("On File")]
        ONFILE = 5,
        [EnumDescription("Unknown")]
        UNKNOWN = 6
    }
}
