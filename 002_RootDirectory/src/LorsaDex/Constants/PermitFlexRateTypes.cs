/*
 * Names permit rate types; NONE is 0, the rest have explicit values such as MONTHLY 12.
 */
namespace LorsaDex.Constants {
    public enum PermitFlexRateTypes {
        NONE, HOURLY = 8760, DAILY = 365, WEEKDAYS= 261, BUSINESS_DAYS = 251, MONTHLY = 12, ANNUALLY = 1
    }
}
