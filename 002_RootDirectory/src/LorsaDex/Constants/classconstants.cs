/*
 * Groups fixed values: a timestamp format, EXIF orientation numbers, an e-mail pattern, screen
 * sizes and display names for interfaces.
 */
using System.Linq;

namespace LorsaDex.Constants {
    public class Genetec {
        /// <summary>
        /// T and Z are copied literally, so the value is not converted to UTC; fffffff writes seven
        /// fractional digits.
        /// </summary>
        public static readonly string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss.fffffffZ";
    }

    #region EXIF Constants

    public class ExifConstants {
        /// <summary>
        /// 0x0112 is the EXIF Orientation tag and 3 the EXIF SHORT type; 1, 3, 6 and 8 are
        /// orientation values.
        /// </summary>
        public const int
            PropertyTagOrientation    = 0x0112,
            EXIF_ORIENTATION_90        = 6,
            EXIF_ORIENTATION_180       = 3,
            EXIF_ORIENTATION_270       = 8,
            EXIF_ORIENTATION_NORMAL    = 1,
            TypeShort                  = 3;
    }

    #endregion
    #region Email Constants

    public class EmailConstants {
        /// <summary>
        /// Anchored at both ends; the domain needs no dot, so user@host matches.
        /// </summary>
        public const string email_regex = @"^[a-zA-Z0-9.!#$%&’*+/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\.[a-zA-Z0-9-]+)*$";  // found from http://msdn.microsoft.com/en-us/library/01escwtf(VS.71).aspx
    }

    #endregion
    #region Screen Constants

    public class Screen_Constants {
        /// <summary>
        /// static readonly, not const, so other assemblies read these at run time instead of
        /// compiling the numbers in.
        /// </summary>
        public static readonly int SCREEN_HEIGHT = 768;
        public static readonly int SCREEN_WIDTH = 1024;
        public static readonly int REPORT_CRITERIA_OFFSET = 125;
    }

    #endregion
    #region Authentication Constants

    /// <summary>
    /// Three of these constants hold identical text, so a stored name alone cannot tell them apart.
    /// </summary>
    public class InterfaceTypes {
        public const string ZALVENIX_LDAP = "Real-time LDAP Demographic";
        public const string ZALVENIX_Permit_Sync = "CS Access Real-time Permit Sync";
        public const string IXRETEC_Banner_Demographic = "Real-time Banner Demographic";
        public const string MCMASTER_Permit_Sync = "ZMS Gate Interface";
        public const string FENVIVIK_Banner_Demographic = "Real-time Banner Demographic";
        public const string UID_Banner_Demographic = "Real-time Banner Demographic";
        public const string UID_Banner_Financial = "Real-time Banner Financial";
        public const string UID_Banner_Auth = "Real-ime Banner Authentication";
        public const string WELNEVAN_DataWarehouse = "Real-time UI Data Warehouse";
        public const string UW_Scan = "Real-time SCAN Net";
        public const string UC_IDCORE_Demographic = "Real-time IDCORE Demographic";
        public const string SOLSAVIA_WebService_Address = "Real-time Web Services";
        public const string SOLSAVIA_WebService_Auth = "Real-time Auth.";
        public const string SydaTix_PayrollInterface = "Beacon Payroll Interface";
    }

    #endregion
}
