/*
 * Defines attributes that tie members of the permission, transaction, setting and process enums to
 * a category, an inverse code or a type. Each is read back by a static helper that looks up the
 * enum member's field by name and takes the first tag. Three helpers return a fixed fallback for
 * an untagged member, while TransactionCodeCategoryAttribute.GetCategory has none and throws, and
 * GetInverse returns null.
 */
using System;
using System.Data;
using System.Reflection;
using System.Security;

namespace LorsaDex.Constants {
	#region Permissions

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class PermissionCategoryAttribute : Attribute {
        /// <summary>
        /// Untagged permission codes count as SYSTEM.
        /// </summary>
        public static PermissionCategories GetCategory(PermissionCodes value) {
            PermissionCategoryAttribute[] attributes = (PermissionCategoryAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(PermissionCategoryAttribute), false);
            return attributes.Length == 0 ? PermissionCategories.SYSTEM : attributes[0].category;
        }

        private PermissionCategories category;

        internal PermissionCategoryAttribute(PermissionCategories category) { this.category = category; }
    }

	#endregion // Permissions
	#region Payment Types

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class TransactionCodeCategoryAttribute : Attribute {
        /// <summary>
        /// Indexes [0] without a check, so every TransactionCodes member needs this tag or the call
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static TransactionCodeCategories GetCategory(TransactionCodes value) {
            TransactionCodeCategoryAttribute[] attributes = (TransactionCodeCategoryAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TransactionCodeCategoryAttribute), false);
            return attributes[0].category;
        }
        
        private TransactionCodeCategories category;
        
        internal TransactionCodeCategoryAttribute(TransactionCodeCategories category) { this.category = category; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class TransactionCodeInverseAttribute : Attribute {
        /// <summary>
        /// The nullable result lets an untagged code return null, which callers can tell apart from
        /// every code value; a code tagged with X returns X.
        /// </summary>
        public static TransactionCodes? GetInverse(TransactionCodes value) {
            TransactionCodeInverseAttribute[] attributes = (TransactionCodeInverseAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TransactionCodeInverseAttribute), false);
            return attributes.Length == 0 ? default(TransactionCodes?) : attributes[0].inverse;
        }
        
        private TransactionCodes inverse;
        
        /// <summary>
        /// An inverse is stored one way only: tagging code A with B does not make B report A.
        /// </summary>
        internal TransactionCodeInverseAttribute(TransactionCodes inverse) { this.inverse = inverse; }
    }

	#endregion // Payment Types
	#region Settings

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class SettingTypeAttribute : Attribute {
        /// <summary>
        /// Untagged settings are treated as STRING.
        /// </summary>
        public static SettingTypes GetSettingType(SettingCodes value) {
            SettingTypeAttribute[] attributes = (SettingTypeAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(SettingTypeAttribute), false);
            return attributes.Length == 0 ? SettingTypes.STRING : attributes[0].setting_type;
        }
        
        private SettingTypes setting_type;
        
        internal SettingTypeAttribute(SettingTypes setting_type) { this.setting_type = setting_type; }
    }

	#endregion // Settings
	#region Types

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class SystemProcessAttribute : Attribute {
        /// <summary>
        /// Reads SystemProcessesTypes members but returns a SystemProcessTypeAttrib, a separate
        /// enum; untagged members fall back to TICKET.
        /// </summary>
        public static SystemProcessTypeAttrib GetProcessType(SystemProcessesTypes value) {
            SystemProcessAttribute[] attributes = (SystemProcessAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(SystemProcessAttribute), false);
            return attributes.Length == 0 ? SystemProcessTypeAttrib.TICKET : attributes[0].setting_type;
        }

        private SystemProcessTypeAttrib setting_type;

        internal SystemProcessAttribute(SystemProcessTypeAttrib setting_type) { this.setting_type = setting_type; }
    }

	#endregion // Types
}
