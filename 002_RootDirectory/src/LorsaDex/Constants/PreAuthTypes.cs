
/*
 * Lists PreAuth types; its single description-tagged member has the value 0.
 */
namespace LorsaDex.Constants {
    public enum PreAuthTypes {
        [EnumDescription("Trust Commerce")]
        TRUST_COMMERCE
    }
}
