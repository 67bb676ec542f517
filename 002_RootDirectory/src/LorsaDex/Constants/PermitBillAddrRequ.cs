
/*
 * Lists the address choices for permit bills, each tagged with a description string through
 * EnumDescription.
 */
namespace LorsaDex.Constants {
    public enum PermitBillAddrRequ {
        [EnumDescription("Primary Valid Account Address")]
        ACCOUNT,
        [EnumDescription("Primary Valid Permit Address")]
        PERMIT,
        [EnumDescription("Valid Address in Order")]
        CUSTOM
    }
}
