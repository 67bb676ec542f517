/*
 * Names the kinds of validation applied when saving a permit.
 */
namespace LorsaDex.Constants {
    public enum PermitSaveValidationType {
        AIMS_WEB, AIMS_CLIENT, DATA_IMPORT, CARPOOL_STICKER, KEYS_ONLY, ALL_RULES
    }
}
