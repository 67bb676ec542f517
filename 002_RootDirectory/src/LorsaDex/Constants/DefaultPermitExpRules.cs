
/*
 * Seven permit status changes, implicitly numbered 0 to 6. Three are moves between states, and
 * four expire permits that are active, issued, checked in or checked out.
 */
namespace LorsaDex.Constants
{
    public enum DefaultPermitExpRules
    {
        [EnumDescription("Change Issued to Active")]
        ISSUED_ACTIVE,
        [EnumDescription("Change Active to Issued")]
        ACTIVE_ISSUED,
        [EnumDescription("Change Checked In to Checked Out")]
        CHECKIN_OUT,
        [EnumDescription("Expire Active Permits")]
        EXPIRE_ACTIVE,
        [EnumDescription("Expire Issued Permits")]
        EXPIRE_ISSUED,
        [EnumDescription("Expire Checked In Permits")]
        EXPIRE_CHECKIN,
        [EnumDescription("Expire Checked Out Permits")]
        EXPIRE_CHECKOUT
    }
}
