

/*
 * Named sets of synchronizers: All holds every defined value, read once when the class is first
 * used, and AccountDemographics lists eight account-related members.
 */
namespace LorsaDex.Constants {
    public static class AIMSWebSynchronizerPacks {
        public static readonly AIMSWebSynchronizers[] All = EnumEx.GetValues<AIMSWebSynchronizers>(typeof(AIMSWebSynchronizers));
        public static readonly AIMSWebSynchronizers[] AccountDemographics = { AIMSWebSynchronizers.ACCOUNTS, AIMSWebSynchronizers.ACCOUNTS_REV, AIMSWebSynchronizers.ACCOUNT_CONTACTS, AIMSWebSynchronizers.ACCOUNT_CONTACT_DISCS, AIMSWebSynchronizers.ACCOUNT_CONTACT_IDS, AIMSWebSynchronizers.ACCOUNT_ADDRESSES, AIMSWebSynchronizers.ACCOUNT_EMAILS, AIMSWebSynchronizers.ACCOUNT_PHONES };
    }
}
