
/*
 * Item kinds for comments, with explicit values 0 to 5: account, permit, ticket, vehicle, carpool
 * and skeletal.
 */
namespace LorsaDex.Constants
{
    public enum DefaultCommentItemTypes
    {
        [EnumDescription("Account")]
        ACCOUNT = 0,
        [EnumDescription("Permit")]
        PERMIT = 1,
        [EnumDescription("Ticket")]
        TICKET = 2,
        [EnumDescription("Vehicle")]
        VEHICLE = 3,
        [EnumDescription("Carpool")]
        CARPOOL = 4,
        [EnumDescription("Skeletal")]
        SKELETAL = 5
    }
}
