/*
 * Six wait list delivery choices, each labeled through EnumDescription; Email is 0 and the
 * default, while None sits last at 5.
 */
namespace LorsaDex.Constants
{
    public enum WaitListDeliveryTypes
    {
        [EnumDescription(@"Email")]
        Email,

        [EnumDescription(@"Paper")]
        Paper,

        [EnumDescription(@"Email and Paper")]
        EmailAndPaper,

        [EnumDescription(@"Email then Paper")]
        EmailThenPaper,

        [EnumDescription(@"Paper then Email")]
        PaperThenEmail,

        [EnumDescription(@"None")]
        None
    }
}
