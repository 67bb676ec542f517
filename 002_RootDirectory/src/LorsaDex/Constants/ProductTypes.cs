/*
 * Names product types, numbered in order: AIMSWEB81 0, AIMS9 1, AIMSWEB9 2.
 */
namespace LorsaDex.Constants {
    public enum ProductTypes {
        AIMSWEB81, AIMS9, AIMSWEB9
    }
}
