/*
 * Holds identifier patterns for plates and accounts, allowing word characters, hyphen, plus and
 * ampersand up to 12 or 25 of them, with search variants that also allow an asterisk. The patterns
 * have no anchors, so the cap holds only if the caller matches the whole string.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Security.Authentication;

namespace LorsaDex.Constants {
    public class SpecialRegularExpressions {
        public const string ZalravanPlateNumber = @"(\w|\-|\+|\&){0,12}";
        public const string ZalravanAccountNumber = @"(\w|\-|\+|\&){0,25}";
        public const string ZalravanPlateNumberSearch = @"(\w|\-|\+|\&|\*){0,12}";
        public const string ZalravanAccountNumberSearch = @"(\w|\-|\+|\&|\*){0,25}";

        /// <summary>
        /// Exact, case-sensitive match against six literal strings; null returns false.
        /// </summary>
        public static bool is_allowed(string sGuid) {
            return sGuid == "3a41420c-2de6-4826-829b-effba6c7dbc2"
                || sGuid == "cbd532e8-6a28-457e-8a94-18973db2b2a1"
                || sGuid == "27f1b771-97cf-4172-8bb6-7c368f72bd8e"
                || sGuid == "edb02046-64b2-4426-9fc1-c3de6898a2d0"
                || sGuid == "43969633-86c5-470b-a4b5-ebd476866b3c"
                || sGuid == "2d684184-9394-4d2a-a3fe-6d4096cd27c5";
        }
    }
}
