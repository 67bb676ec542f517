/*
 * Declares attributes that attach extra data to enum members, each with static readers that fetch
 * it by reflection. A reader turns the enum value into its name, finds the matching field or
 * member on the enum type, reads that member's tags and returns data from the first one, or from
 * all of them for multi-use tags. Readers differ on an untagged member: some return a fallback,
 * some throw IndexOutOfRangeException with their own message, and others index [0] directly and
 * get the same exception from the array. EnumDescriptionViewer builds on EnumDescriptionAttribute
 * to wrap a value that prints as its description.
 */
using System;
using System.Linq;
using System.Data;
using System.Security;
using System.Reflection;


namespace LorsaDex.Constants {
    /// <summary>
    /// Limits a payment type to chosen users: a member can carry one tag per allowed user GUID, and
    /// a member with no tag stays open to all users.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public class AIMSWebPaymentTypesLimitToUserGuid : Attribute {
        public static AIMSWebPaymentTypes[] AllActiveForUserGuid(Guid user_guid) {
            // Runs every defined payment type through ActiveForUserGuid, in the order
            // Enum.GetValues gives them, and keeps those that pass.
            return Enum.GetValues(typeof(AIMSWebPaymentTypes)).Cast<AIMSWebPaymentTypes>().FindAll((payment_type) => { return ActiveForUserGuid(payment_type, user_guid); });
        }

        /// <summary>
        /// Example: a member tagged with GUIDs A and B returns true for user A or B and false for
        /// user C; an untagged member returns true for any user.
        /// </summary>
        public static bool ActiveForUserGuid(AIMSWebPaymentTypes value, Guid user_guid) {
            object[] attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWebPaymentTypesLimitToUserGuid), false);
            if (attributes.Length == 0) return true;

            foreach (object attribute in attributes) if (((AIMSWebPaymentTypesLimitToUserGuid)attribute).Guid.Equals(user_guid)) return true;

            return false;
        }
        
        private readonly Guid guid;

        /// <summary>
        /// The string is parsed each time reflection builds the attribute, so a malformed GUID
        /// throws FormatException only when that member's tags are read.
        /// </summary>
        public AIMSWebPaymentTypesLimitToUserGuid(string guid) { this.guid = new Guid(guid); }

        public Guid Guid { get { return guid; } }

        public override string ToString() { return guid.ToString(); }
    }

    #region Default attributes

    /// <summary>
    /// Assigns default groups to members of DefaultUsers or DefaultGroups; placing several tags on
    /// one member gives that member several groups.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DefaultGroupAttribute : Attribute {
        private DefaultGroups default_group;
        
        /// <summary>
        /// GetMember looks the member up by name. An undefined value finds nothing and throws,
        /// while a defined member with no tags returns an empty array. Groups come back in the
        /// order reflection returns the tags, which need not follow the source order.
        /// </summary>
        public static DefaultGroups[] GetDefaultGroups(DefaultUsers user){
            MemberInfo[] mem_info = typeof(DefaultUsers).GetMember(user.ToString());
            if ((mem_info != null) && (mem_info.Length > 0)) {  // if we find more than one something is wrong
                object[] attributes = mem_info[0].GetCustomAttributes(typeof(DefaultGroupAttribute), false);
                System.Collections.Generic.List<DefaultGroups> groups = new System.Collections.Generic.List<DefaultGroups>();
                if (attributes != null) {
                    foreach (DefaultGroupAttribute attribute in attributes) {
                        groups.Add(attribute.default_group);
                    }
                }
                return groups.ToArray();
            }
            else throw new IndexOutOfRangeException("No default group has been set for that user");
        }
        
        /// <summary>
        /// Same lookup as the DefaultUsers overload but over DefaultGroups members, so one group
        /// can name other groups as its defaults.
        /// </summary>
        public static DefaultGroups[] GetDefaultGroups(DefaultGroups group) {
            MemberInfo[] mem_info = typeof(DefaultGroups).GetMember(group.ToString());
            if ((mem_info != null) && (mem_info.Length > 0)) {  // if we find more than one something is wrong
                object[] attributes = mem_info[0].GetCustomAttributes(typeof(DefaultGroupAttribute), false);
                System.Collections.Generic.List<DefaultGroups> groups = new System.Collections.Generic.List<DefaultGroups>();
                if (attributes != null) {
                    foreach (DefaultGroupAttribute attribute in attributes) {
                        groups.Add(attribute.default_group);
                    }
                }
                return groups.ToArray();
            }
            else throw new IndexOutOfRangeException("No default group has been set for that user");
        }
        
        internal DefaultGroupAttribute(DefaultGroups default_group) { this.default_group = default_group; }
    }

    /// <summary>
    /// Without an AttributeUsage the defaults apply: any target, one tag per member, inherited by
    /// derived members.
    /// </summary>
    public class DefaultPasswordAttribute : Attribute {
        private string hash;
        private string salt;

        /// <summary>
        /// Reads the hash from the single tag on a DefaultUsers member; an undefined value and an
        /// untagged member both reach the exception below.
        /// </summary>
        public static string GetDefaultPasswordHash(DefaultUsers user) {
            MemberInfo[] mem_info = typeof(DefaultUsers).GetMember(user.ToString());
            if ((mem_info != null) && (mem_info.Length > 0)) {  // if we find more than one something is wrong
                object[] attributes = mem_info[0].GetCustomAttributes(typeof(DefaultPasswordAttribute), false);
                if ((attributes != null)  && (attributes.Length != 0)) return ((DefaultPasswordAttribute) attributes[0]).hash;
            }
            throw new IndexOutOfRangeException("No default password has been set for that user");
        }

        /// <summary>
        /// Reads the same tag as GetDefaultPasswordHash, so a hash and salt fetched for one user
        /// always come from one constructor call.
        /// </summary>
        public static string GetDefaultPasswordSalt(DefaultUsers user) {
            MemberInfo[] mem_info = typeof(DefaultUsers).GetMember(user.ToString());
            if ((mem_info != null) && (mem_info.Length > 0)) {  // if we find more than one something is wrong
                object[] attributes = mem_info[0].GetCustomAttributes(typeof(DefaultPasswordAttribute), false);
                if ((attributes != null) && (attributes.Length > 0)) return ((DefaultPasswordAttribute) attributes[0]).salt;
            }
            throw new IndexOutOfRangeException("No default password has been set for that user");
        }

        internal DefaultPasswordAttribute(string hash, string salt) {
            this.hash = hash;
            this.salt = salt;
        }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class DefaultZoneTypeCodeAttribute : Attribute {
        private string code;

        /// <summary>
        /// Accepts any enum type; an untagged member, or a member of an enum that never uses this
        /// tag, returns null.
        /// </summary>
        public static string GetCode(Enum value) {
            DefaultZoneTypeCodeAttribute[] attributes = (DefaultZoneTypeCodeAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DefaultZoneTypeCodeAttribute), false);
            return attributes.Length == 0 ? null : attributes[0].code;
        }

        public DefaultZoneTypeCodeAttribute(string code) { this.code = code; }

        public override string ToString() { return code; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class DefaultValueAttribute : Attribute {
        /// <summary>
        /// The stored object is unboxed into T, so T must be its exact runtime type: a tag holding
        /// the int 5 read as long throws InvalidCastException. An untagged member gives default(T),
        /// such as 0 for int or null for string.
        /// </summary>
        public static T GetDefaultValue<T>(Enum value) {
            DefaultValueAttribute[] attributes = (DefaultValueAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DefaultValueAttribute), false);
            return attributes.Length == 0 ? default(T) : (T) attributes[0].value; 
        }

        private object value;

        internal DefaultValueAttribute(object value) { this.value = value; }
    }

    /// <summary>
    /// All three readers below index [0] without checking, so every AIMSWeb9AdminSettings member
    /// needs this tag or a read throws IndexOutOfRangeException.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class AIMSWeb9AdminAttribute : Attribute {
        private AIMSWeb9AdminTypes type;
        private object default_value;
        private AIMSWeb9AdminScreens screen;

        /// <summary>
        /// Static overload with a parameter, so it coexists with the instance method
        /// object.GetType, which value.GetType() inside still calls.
        /// </summary>
        public static AIMSWeb9AdminTypes GetType(AIMSWeb9AdminSettings value) { 
            return ((AIMSWeb9AdminAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminAttribute), false))[0].type; 
        }

        /// <summary>
        /// Returns the default exactly as the tag stored it, boxed as object, with no conversion to
        /// the setting's type.
        /// </summary>
        public static object GetDefault(AIMSWeb9AdminSettings value) { 
            return ((AIMSWeb9AdminAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminAttribute), false))[0].default_value; 
        }

        public static AIMSWeb9AdminScreens GetScreen(AIMSWeb9AdminSettings value) { 
            return ((AIMSWeb9AdminAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(AIMSWeb9AdminAttribute), false))[0].screen; 
        }

        internal AIMSWeb9AdminAttribute(AIMSWeb9AdminTypes type, object default_value, AIMSWeb9AdminScreens screen) { 
            this.type = type; 
            this.default_value = default_value; 
            this.screen = screen;
        }
    }

    /// <summary>
    /// An untagged payment type reads as category CASH and active; a tagged one returns the values
    /// passed to its constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class PaymentTypeAttribute : Attribute {
        private DefaultPaymentCategories category;
        public static DefaultPaymentCategories GetCategory(DefaultPaymentTypes value) {
            PaymentTypeAttribute[] attributes = (PaymentTypeAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(PaymentTypeAttribute), false);
            return attributes.Length == 0 ? DefaultPaymentCategories.CASH : attributes[0].category;
        }
        public static bool GetActive(DefaultPaymentTypes value) {
            PaymentTypeAttribute[] attributes = (PaymentTypeAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(PaymentTypeAttribute), false);
            return attributes.Length == 0 ? true : attributes[0].active;
        }
        
        private bool active = true;
        
        internal PaymentTypeAttribute(DefaultPaymentCategories category, bool active) { 
            this.category = category;
            this.active = active; 
        }
    }
    
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class PermitStatusAttribute : Attribute {
        /// <summary>
        /// Both readers index [0], so passing a member of an enum without this tag throws
        /// IndexOutOfRangeException, even though any enum type is accepted at compile time.
        /// </summary>
        public static bool GetDeactivated(Enum value) {
            return ((PermitStatusAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(PermitStatusAttribute), false))[0].Deactivated;
        }
        public static bool GetSendToHandheld(Enum value) {
            return ((PermitStatusAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(PermitStatusAttribute), false))[0].SendToHandheld;
        }

        private bool deactivated = true;
        
        public PermitStatusAttribute(bool deactivated, bool send_to_handheld) { 
            this.deactivated = deactivated; 
            this.send_to_handheld = send_to_handheld;
        }
        
        public bool Deactivated { get { return deactivated; } }
        public bool SendToHandheld { get { return send_to_handheld; } }

        private bool send_to_handheld;
    }
    
    #endregion
    #region Custom Attributes

    /// <summary>
    /// The file name is private and reachable only through GetFileName.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public class HelpDocumentFilePathAttribute : Attribute {   // this should never be used outside of the getter/reference in Help Documents enum
        private string filename;

        /// <summary>
        /// Throws IndexOutOfRangeException both for a value not defined in HelpDocuments and for a
        /// member without a file name.
        /// </summary>
        public static string GetFileName(HelpDocuments document) {
            MemberInfo[] mem_info = typeof(HelpDocuments).GetMember(document.ToString());
            if ((mem_info != null) && (mem_info.Length > 0)) {
                object[] attributes = mem_info[0].GetCustomAttributes(typeof(HelpDocumentFilePathAttribute), false);
                if ((attributes != null) && (attributes.Length > 0))  return ((HelpDocumentFilePathAttribute) attributes[0]).filename;
            }
            throw new IndexOutOfRangeException("Unable to associate with help document");
        }

        internal HelpDocumentFilePathAttribute(string filename) { this.filename = filename; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class EnumDescriptionAttribute : Attribute {
        private string description;

        /// <summary>
        /// HasDescription lets a caller test before reading, since GetDescription returns null for
        /// an untagged member; the viewer constructor uses it to reject such values.
        /// </summary>
        public static bool HasDescription(Enum value) { return value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EnumDescriptionAttribute), false).Length > 0; }
        public static string GetDescription(Enum value) {
            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[]) value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EnumDescriptionAttribute), false);
            return attributes.Length == 0 ? null : attributes[0].Description;
        }

        public EnumDescriptionAttribute(string description) { this.description = description; }
        public string Description { get { return description; } }
        public override string ToString() { return description; }
    }

    public static class EnumDescriptionAttributeExtension {
        /// <summary>
        /// Extension form, so any enum value can call value.GetDescription().
        /// </summary>
        public static string GetDescription(this Enum value) { return EnumDescriptionAttribute.GetDescription(value); }
    }

    /// <summary>
    /// T must be the exact enum type of the wrapped value, and the member must have a description.
    /// The constructor checks both, so every instance holds a described member.
    /// </summary>
    public class EnumDescriptionViewer<T> {
        private readonly Enum value;

        public EnumDescriptionViewer(Enum value) {
            if (typeof(T) != value.GetType()) throw new InvalidCastException("Cannot cast given enum value to the provided generic enum type");
            if (!EnumDescriptionAttribute.HasDescription(value)) throw new InvalidOperationException("Cannot use EnumDescriptionViewer on enum without EnumDescription attribute");
            this.value = value;
        }

        public T Value { get { return value.ChangeType<T>(); } }
        /// <summary>
        /// Equal to another viewer wrapping an equal value, or to a boxed T equal to it. A viewer
        /// of SomeEnum.A equals SomeEnum.A but not the int underlying it, since an int is not a T.
        /// </summary>
        public override bool Equals(object obj) { 
            if (obj is EnumDescriptionViewer<T>) return value.Equals(((EnumDescriptionViewer<T>) obj).value);
            return (obj is T) && value.Equals(obj);
        }
        /// <summary>
        /// Hashes the wrapped value, consistent with Equals, so a viewer and its plain value land
        /// in the same hash bucket.
        /// </summary>
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return EnumDescriptionAttribute.GetDescription(value); }

        /// <summary>
        /// Two null viewers are equal; a null on only one side makes them unequal.
        /// </summary>
        public static bool operator ==(EnumDescriptionViewer<T> a, EnumDescriptionViewer<T> b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(EnumDescriptionViewer<T> a, EnumDescriptionViewer<T> b) { return !(a == b); }
        /// <summary>
        /// A null viewer never equals a T value.
        /// </summary>
        public static bool operator ==(EnumDescriptionViewer<T> a, T b) { return !ReferenceEquals(a, null) && a.Equals(b); }
        public static bool operator !=(EnumDescriptionViewer<T> a, T b) { return !(a == b); }
        public static bool operator ==(T a, EnumDescriptionViewer<T> b) { return !ReferenceEquals(b, null) && b.Equals(a); }
        public static bool operator !=(T a, EnumDescriptionViewer<T> b) { return !(a == b); }
        
        /// <summary>
        /// Reads viewer.Value, so converting a null viewer throws NullReferenceException.
        /// </summary>
        public static implicit operator T(EnumDescriptionViewer<T> viewer) { return viewer.Value; }
        /// <summary>
        /// Builds a new viewer, so the constructor's checks run and a member without a description
        /// throws InvalidOperationException.
        /// </summary>
        public static implicit operator EnumDescriptionViewer<T>(T value) { return new EnumDescriptionViewer<T>(value.ChangeType<Enum>()); }
    }

    #endregion
	#region Ticket related attributes

	/// <summary>
	/// Readers index [0], so an untagged member throws IndexOutOfRangeException.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class TicketStatusAttribute : Attribute {
        public static bool GetIsOpen(Enum value) {
            return ((TicketStatusAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TicketStatusAttribute), false))[0].IsOpen;
        }
        public static bool GetIsFrozen(Enum value) {
            return ((TicketStatusAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TicketStatusAttribute), false))[0].IsFrozen;
        }

        private bool is_open = true;
        
        /// <summary>
        /// is_frozen keeps its default of false with this constructor.
        /// </summary>
        public TicketStatusAttribute(bool is_open) { this.is_open = is_open; }
        public TicketStatusAttribute(bool is_open, bool is_frozen) { this.is_open = is_open; this.is_frozen = is_frozen; }
        
        public bool IsOpen { get { return is_open; } }
        public bool IsFrozen { get { return is_frozen; } }

        private bool is_frozen;
    }

    /// <summary>
    /// Same shape as TicketStatusAttribute: readers index [0] and throw on an untagged member, and
    /// the one-argument constructor sets pending to false.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class LocksTicketFromNewVoidAttribute : Attribute {
        public static bool GetIsLocked(Enum value) {
            return ((LocksTicketFromNewVoidAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocksTicketFromNewVoidAttribute), false))[0].IsLocked;
        }
        public static bool GetIsPending(Enum value) {
            return ((LocksTicketFromNewVoidAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocksTicketFromNewVoidAttribute), false))[0].IsPending;
        }
        
        private bool is_locked = true;
        
        public LocksTicketFromNewVoidAttribute(bool is_locked) { this.is_locked = is_locked; is_pending = false; }
        public LocksTicketFromNewVoidAttribute(bool is_locked, bool is_pend) { this.is_locked = is_locked; is_pending = is_pend;}
        
        public bool IsPending { get { return is_pending; } }
        public bool IsLocked { get { return is_locked; } }

        private bool is_pending;
    }
	
	/// <summary>
	/// Same layout as LocksTicketFromNewVoidAttribute but a separate type, so one member can carry
	/// one of each and they are read independently.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class LocksTicketFromNewAdjAttribute : Attribute {
        public static bool GetIsLocked(Enum value) {
            return ((LocksTicketFromNewAdjAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocksTicketFromNewAdjAttribute), false))[0].IsLocked;
        }
        public static bool GetIsPending(Enum value) {
            return ((LocksTicketFromNewAdjAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(LocksTicketFromNewAdjAttribute), false))[0].IsPending;
        }
        
        private bool is_locked = true;
        
        public LocksTicketFromNewAdjAttribute(bool is_locked) { this.is_locked = is_locked; is_pending = false; }
        public LocksTicketFromNewAdjAttribute(bool is_locked, bool is_pend) { this.is_locked = is_locked; is_pending = is_pend;}
        
        public bool IsPending { get { return is_pending; } }
        public bool IsLocked { get { return is_locked; } }

        private bool is_pending;
    }

	#endregion
}
