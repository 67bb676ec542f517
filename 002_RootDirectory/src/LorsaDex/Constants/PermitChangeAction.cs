/*
 * Names the kinds of change that can be made to a permit.
 */
namespace LorsaDex.Constants {
    public enum PermitChangeAction {
        TYPE,
        LOCATION,
        SPACE,
        EXPIRE,
        ADDV,
        REMOVEV,
        EDITV
    }
}
