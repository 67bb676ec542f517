
/*
 * Member statuses start at 1, so ACCEPTED is 2, DECLINED 3, REMOVED 4 and NORESPONSE 5. The value
 * 0 is unused.
 */
namespace LorsaDex.Constants
{
    public enum DefaultMemberStatus
    {
        [EnumDescription("Invited")]
        INVITED = 1,
        [EnumDescription("Accepted")]
        ACCEPTED,
        [EnumDescription("Declined")]
        DECLINED,
        [EnumDescription("Removed")]
        REMOVED,
        [EnumDescription("No Response")]
        NORESPONSE
    }
}
