/*
 * Declares enums whose members carry attribute data that other code reads. EnumDescription holds a
 * display text for admin setting types and payment types, and the exact MongoDB collection name
 * for each collections member. AIMSWeb9CollectionIndex lists index key specs in MongoDB
 * key-document form, each with two boolean flags. AIMSWebPaymentTypesLimitToUserGuid attaches GUID
 * strings to some payment types. Repeating the same attribute on one member compiles only when
 * that attribute class permits multiple uses.
 */
using System;

namespace LorsaDex.Constants
{
    /// <summary>
    /// Members take implicit values 0 through 5 in declaration order (STRING = 0, JSON = 5), so
    /// inserting or reordering members changes the number behind every later member. The JSON
    /// member's description reads Object Array, so code that displays descriptions will show that
    /// text, not JSON.
    /// </summary>
    public enum AIMSWeb9AdminTypes
    {
        /// <summary>
        /// The description here is human-readable text, unlike the collections enum below, where
        /// the description is a machine name that must match the database exactly.
        /// </summary>
        [EnumDescription("String Admin Type")]
        STRING,
        [EnumDescription("Boolean Admin Type")]
        BOOL,
        [EnumDescription("Integer Admin Type")]
        INT,
        [EnumDescription("String Array Admin Type")]
        STRING_ARRAY,
        [EnumDescription("Integer Array Admin Type")]
        INT_ARRAY,
        [EnumDescription("Object Array Admin Type")]
        JSON
    }

    /// <summary>
    /// Integer defaults are kept as enum members so they work as named constants; reading one as a
    /// number needs a cast, e.g. (int)DEFAULT_MAX_CART_DOLLAR_AMOUNT gives 9999999.
    /// </summary>
    public enum AIMSWeb9AdminSettingsIntMagicNumbers
    {
        /// <summary>
        /// An enum member can only hold whole numbers, so this floor is a whole dollar amount with
        /// no cents.
        /// </summary>
        DEFAULT_MIN_CART_DOLLAR_AMOUNT = 0,
        /// <summary>
        /// 9999999 is well inside Int32 range (max 2147483647), so the enum's default int
        /// underlying type holds it; the trailing comma after the last member is legal C#.
        /// </summary>
        DEFAULT_MAX_CART_DOLLAR_AMOUNT = 9999999,
    }

    //member values are names of actual MongoDB collection - case sensitive
    public enum AIMSWeb9Collections
    {
        /// <summary>
        /// In each spec, 1 means ascending, -1 descending and 'hashed' a hashed index on that
        /// field. Here there are five single-field hashed indexes, all with both flags false.
        /// </summary>
        [EnumDescription("accounts")]
        [AIMSWeb9CollectionIndex("{accountoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{account_number:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{contactoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        ACCOUNTS,
        /// <summary>
        /// Few specs set the first flag true: this afeeid one, both receipt_number specs on
        /// payments, ticketid:1 on tickets and payplanid:1 on ticket_payplans. The compound
        /// {accountid:1, balance:-1} orders balances from highest to lowest within one account.
        /// </summary>
        [EnumDescription("account_fees")]
        [AIMSWeb9CollectionIndex("{afeeid:1}", true, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:1, balance:-1}", false, false)]
        ACCOUNT_FEES,
        /// <summary>
        /// Only a hashed accountid index, which serves equality matches but not sorting or ranges.
        /// </summary>
        [EnumDescription("account_can_edit_category")]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        ACCOUNT_CAN_EDIT_CATEGORY,
        /// <summary>
        /// Two single-field ascending indexes; unlike hashed ones, ascending indexes also serve
        /// range queries and sorts on their field.
        /// </summary>
        [EnumDescription("account_comments")]
        [AIMSWeb9CollectionIndex("{commentid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid: 1}", false, false)]
        ACCOUNT_COMMENTS,
        /// <summary>
        /// The compound first_name/last_name spec also serves queries on first_name alone, since
        /// MongoDB can use a leading prefix of a compound index.
        /// </summary>
        [EnumDescription("account_contacts")]
        [AIMSWeb9CollectionIndex("{contactid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{first_name:1,last_name:1}", false, false)]
        ACCOUNT_CONTACTS,
        /// <summary>
        /// The hashed contactid index serves equality on contactid; the compound one also covers
        /// contactid together with contactdisctypeid.
        /// </summary>
        [EnumDescription("account_contact_discs")]
        [AIMSWeb9CollectionIndex("{contactid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{contactid:1,contactdisctypeid:1}", false, false)]
        ACCOUNT_CONTACT_DISCS,
        /// <summary>
        /// Same layout as account_contact_discs, with idtypeid as the second key of the compound.
        /// </summary>
        [EnumDescription("account_contact_ids")]
        [AIMSWeb9CollectionIndex("{contactid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{contactid:1,idtypeid:1}", false, false)]
        ACCOUNT_CONTACT_IDS,
        /// <summary>
        /// The hashed email spec is the only one in the enum whose second flag is true; its first
        /// flag stays false.
        /// </summary>
        [EnumDescription("account_emails")]
        [AIMSWeb9CollectionIndex("{emailid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{contactoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{contactid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{email:'hashed'}", false, true)]
        ACCOUNT_EMAILS,
        /// <summary>
        /// ACCOUNT_PASSWORD_RESET_PEND below declares this same single ascending accountid spec on
        /// its own collection.
        /// </summary>
        [EnumDescription("account_passwords")]
        [AIMSWeb9CollectionIndex("{accountid:1}", false, false)]
        ACCOUNT_PASSWORDS,
        [EnumDescription("account_password_reset_pend")]
        [AIMSWeb9CollectionIndex("{accountid:1}", false, false)]
        ACCOUNT_PASSWORD_RESET_PEND,
        /// <summary>
        /// Same layout as account_emails without the email index: an ascending id plus hashed
        /// contactoid, contactid and edited.
        /// </summary>
        [EnumDescription("account_phones")]
        [AIMSWeb9CollectionIndex("{phoneid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{contactoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{contactid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        ACCOUNT_PHONES,
        /// <summary>
        /// Mirrors account_phones, with addressid as the ascending key.
        /// </summary>
        [EnumDescription("account_addresses")]
        [AIMSWeb9CollectionIndex("{addressid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{contactoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{contactid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        ACCOUNT_ADDRESSES,
        /// <summary>
        /// A hashed name index matches one record by exact name but cannot serve range scans or
        /// sorting on name.
        /// </summary>
        [EnumDescription("admin")]
        [AIMSWeb9CollectionIndex("{name:'hashed'}", false, false)]
        ADMIN,
        /// <summary>
        /// This and most admin_ members through ADMIN_VEHICLE_PLATE_TYPES carry no index attribute,
        /// so reading AIMSWeb9CollectionIndex on them by reflection gives an empty result.
        /// </summary>
        [EnumDescription("admin_delivery_options")]
        ADMIN_DELIVERY_OPTIONS,
        [EnumDescription("admin_account_categories")]
        ADMIN_ACCOUNT_CATEGORIES,
        [EnumDescription("admin_account_fees")]
        ADMIN_ACCOUNT_FEES,
        [EnumDescription("admin_account_types")]
        ADMIN_ACCOUNT_TYPES,
        [EnumDescription("admin_adj_disc_types")]
        ADMIN_ADJ_DISC_TYPES,
        [EnumDescription("admin_adj_levels")]
        ADMIN_ADJ_LEVELS,
        [EnumDescription("admin_adj_types")]
        ADMIN_ADJ_TYPES,
        [EnumDescription("admin_attachment_types")]
        ADMIN_ATTACHMENT_TYPES,
        [EnumDescription("admin_carpool_member_statuses")]
        ADMIN_CARPOOL_MEMBER_STATUSES,
        [EnumDescription("admin_carpool_split_options")]
        ADMIN_CARPOOL_SPLIT_OPTIONS,
        [EnumDescription("admin_carpool_statuses")]
        ADMIN_CARPOOL_STATUSES,
        [EnumDescription("admin_carpool_types")]
        ADMIN_CARPOOL_TYPES,
        [EnumDescription("admin_contact_id_types")]
        ADMIN_CONTACT_ID_TYPES,
        [EnumDescription("admin_courtrooms")]
        ADMIN_COURTROOMS,
        [EnumDescription("admin_event_types")]
        ADMIN_EVENT_TYPES,
        [EnumDescription("admin_holidays")]
        ADMIN_HOLIDAYS,
        [EnumDescription("admin_id_types")]
        ADMIN_ID_TYPES,
        [EnumDescription("admin_taxes")]
        ADMIN_TAXES,
        [EnumDescription("admin_resident_street_permit_types")]
        ADMIN_RESIDENT_STREET_PERMIT_TYPES,
        [EnumDescription("admin_states")]
        ADMIN_STATES,
        [EnumDescription("admin_email_types")]
        ADMIN_EMAIL_TYPES,
        [EnumDescription("admin_guest_invite_pay_types")]
        ADMIN_GUEST_INVITE_PAY_TYPES,
        [EnumDescription("admin_location_rule_types")]
        ADMIN_LOCATION_RULE_TYPES,
        [EnumDescription("admin_payd_numded")]
        ADMIN_PAYD_NUMDED,
        [EnumDescription("admin_payment_types")]
        ADMIN_PAYMENT_TYPES,
        [EnumDescription("admin_permit_attributes")]
        ADMIN_PERMIT_ATTRIBUTES,
        [EnumDescription("admin_permit_attribute_values")]
        ADMIN_PERMIT_ATTRIBUTE_VALUES,
        [EnumDescription("admin_permit_categories")]
        ADMIN_PERMIT_CATEGORIES,
        [EnumDescription("admin_permit_fees")]
        ADMIN_PERMIT_FEES,
        [EnumDescription("admin_permit_location_types")]
        ADMIN_PERMIT_LOCATION_TYPES,
        [EnumDescription("admin_permit_location_section_types")]
        ADMIN_PERMIT_LOCATION_SECTION_TYPES,
        [EnumDescription("admin_permit_vehicle_rule_types")]
        ADMIN_PERMIT_VEHICLE_RULE_TYPES,
        [EnumDescription("admin_permit_prorate_schedule")]
        ADMIN_PERMIT_PRORATE_SCHEDULE,
        [EnumDescription("admin_permit_rule_types")]
        ADMIN_PERMIT_RULE_TYPES,
        [EnumDescription("admin_permit_space_types")]
        ADMIN_PERMIT_SPACE_TYPES,
        [EnumDescription("admin_permit_statuses")]
        ADMIN_PERMIT_STATUSES,
        [EnumDescription("admin_permit_types")]
        ADMIN_PERMIT_TYPES,
        /// <summary>
        /// The ptypeid spec is the only index declared on any admin_ collection apart from admin
        /// itself.
        /// </summary>
        [EnumDescription("admin_permit_type_maps")]
        [AIMSWeb9CollectionIndex("{ptypeid:1}", false, false)]
        ADMIN_PERMIT_TYPE_MAPS,
        [EnumDescription("admin_permit_waitlist_statuses")]
        ADMIN_PERMIT_WAITLIST_STATUSES,
        [EnumDescription("admin_phone_types")]
        ADMIN_PHONE_TYPES,
        [EnumDescription("admin_address_types")]
        ADMIN_ADDRESS_TYPES,
        [EnumDescription("admin_ticket_public_comments")]
        ADMIN_TICKET_PUBLIC_COMMENTS,
        [EnumDescription("admin_ticket_statuses")]
        ADMIN_TICKET_STATUSES,
        [EnumDescription("admin_ticket_surcharges")]
        ADMIN_TICKET_SURCHARGES,
        [EnumDescription("admin_ticket_uplifts")]
        ADMIN_TICKET_UPLIFTS,
        [EnumDescription("admin_ticket_violations")]
        ADMIN_TICKET_VIOLATIONS,
        [EnumDescription("admin_meter_locations")]
        ADMIN_METER_LOCATIONS,
        [EnumDescription("admin_vehicle_body_types")]
        ADMIN_VEHICLE_BODY_TYPES,
        [EnumDescription("admin_vehicle_colors")]
        ADMIN_VEHICLE_COLORS,
        [EnumDescription("admin_vehicle_makes")]
        ADMIN_VEHICLE_MAKES,
        [EnumDescription("admin_vehicle_models")]
        ADMIN_VEHICLE_MODELS,
        [EnumDescription("admin_vehicle_plate_types")]
        ADMIN_VEHICLE_PLATE_TYPES,
        /// <summary>
        /// The escaped quotes keep "type.code" a single key inside the C# string; a dotted key
        /// names a field inside an embedded document. The compound starts with ticketid, so queries
        /// on ticketid alone can use either of the last two indexes.
        /// </summary>
        [EnumDescription("attachments")]
        [AIMSWeb9CollectionIndex("{attachmentid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{ticketid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{ticketid:1,\"type.code\":1}", false, false)]
        ATTACHMENTS,
        /// <summary>
        /// Hashed carpoolid serves exact-match lookups only.
        /// </summary>
        [EnumDescription("carpools")]
        [AIMSWeb9CollectionIndex("{carpoolid: 'hashed'}", false, false)]
        CARPOOLS,
        /// <summary>
        /// carpoolid is ascending here but hashed on carpools, so a range or sort on carpoolid is
        /// only index-backed in this collection.
        /// </summary>
        [EnumDescription("carpool_members")]
        [AIMSWeb9CollectionIndex("{cpmemberid: 'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{carpoolid: 1}", false, false)]
        CARPOOL_MEMBERS,
        /// <summary>
        /// Carts are indexed only by a hashed status.
        /// </summary>
        [EnumDescription("carts")]
        [AIMSWeb9CollectionIndex("{status:'hashed'}", false, false)]
        CARTS,
        /// <summary>
        /// The compound sorts balance ascending, unlike account_fees and tickets, which use -1 on
        /// balance.
        /// </summary>
        [EnumDescription("events")]
        [AIMSWeb9CollectionIndex("{eventid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid: 1, balance: 1}", false, false)]
        EVENTS,
        /// <summary>
        /// The eventid index is a prefix of the three-field compound below it, so both serve
        /// eventid-only queries.
        /// </summary>
        [EnumDescription("event_ptype_counts")]
        [AIMSWeb9CollectionIndex("{eventid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{eventid: 1, ptypeid: 1, active: 1}", false, false)]
        EVENT_PTYPE_COUNTS,
        /// <summary>
        /// access_key is hashed, so lookups by it must match exactly; the other three specs are
        /// ascending.
        /// </summary>
        [EnumDescription("guest_invites")]
        [AIMSWeb9CollectionIndex("{guestinviteid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{gpicatchid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{access_key: 'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{permitid: 1}", false, false)]
        GUEST_INVITES,
        [EnumDescription("guest_invite_batches")]
        [AIMSWeb9CollectionIndex("{gpicatchid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid: 1}", false, false)]
        GUEST_INVITE_BATCHES,
        /// <summary>
        /// ticketids is indexed ascending here and also on TICKET_ADJUDICATIONS and
        /// TICKET_PAYPLANS.
        /// </summary>
        [EnumDescription("hearings")]
        [AIMSWeb9CollectionIndex("{hearingid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{ticketids: 1}", false, false)]
        HEARINGS,
        /// <summary>
        /// No index attribute.
        /// </summary>
        [EnumDescription("logs")]
        LOGS,
        /// <summary>
        /// Each of the two compound specs extends the previous one: template+name, then
        /// template+name+language; the hashed template index covers exact matches on template
        /// alone.
        /// </summary>
        [EnumDescription("messages")]
        [AIMSWeb9CollectionIndex("{template:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{template:1,name:1}", false, false)]
        [AIMSWeb9CollectionIndex("{template:1,name:1,language:1}", false, false)]
        MESSAGES,
        [EnumDescription("pbp_map_info")]
        [AIMSWeb9CollectionIndex("{pbpmapid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{active:1}", false, false)]
        PBP_MAP_INFO,
        /// <summary>
        /// Both receipt_number specs set the first flag true, and the second adds sessionid after
        /// receipt_number; processed is ascending with both flags false.
        /// </summary>
        [EnumDescription("payments")]
        [AIMSWeb9CollectionIndex("{receipt_number:1}", true, false)]
        [AIMSWeb9CollectionIndex("{receipt_number:1, sessionid:1}", true, false)]
        [AIMSWeb9CollectionIndex("{processed:1}", false, false)]
        PAYMENTS,
        /// <summary>
        /// permitid is indexed twice, ascending and hashed. The last two specs quote dotted paths
        /// into the vehicles field, and the final one pairs plate_number with stateid.
        /// </summary>
        [EnumDescription("permits")]
        [AIMSWeb9CollectionIndex("{permitid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{permitid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{permit_number:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:1, balance_owing:-1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:1, is_deactive:1}", false, false)]
        [AIMSWeb9CollectionIndex("{\"vehicles.vehicleid\":1}", false, false)]
        [AIMSWeb9CollectionIndex("{\"vehicles.plate_number\":1, \"vehicles.stateid\":1}", false, false)]
        PERMITS,
        /// <summary>
        /// The compound accountid+family_code starts with accountid, so it also serves accountid
        /// ranges that the hashed spec cannot.
        /// </summary>
        [EnumDescription("permit_availability_exceptions")]
        [AIMSWeb9CollectionIndex("{pexceptionid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:1, family_code:1}", false, false)]
        PERMIT_AVAILABILITY_EXCEPTIONS,
        [EnumDescription("permit_change_requests")]
        [AIMSWeb9CollectionIndex("{pchangereqid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{status:1}", false, false)]
        PERMIT_CHANGE_REQUESTS,
        /// <summary>
        /// permit_type_locks and plocsec_type_locks declare the same four specs: expire_time
        /// ascending, and hashed expired, permanent and sessionid.
        /// </summary>
        [EnumDescription("permit_type_locks")]
        [AIMSWeb9CollectionIndex("{expire_time: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{expired: 'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{permanent: 'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{sessionid: 'hashed'}", false, false)]
        PERMIT_TYPE_LOCKS,
        /// <summary>
        /// Three single-field ascending specs, one per id field.
        /// </summary>
        [EnumDescription("permit_waitlists")]
        [AIMSWeb9CollectionIndex("{waitlistid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{wlstatusid: 1}", false, false)]
        PERMIT_WAITLISTS,
        /// <summary>
        /// No index attribute.
        /// </summary>
        [EnumDescription("plocsec_capacity")]
        PLOCSEC_CAPACITY,
        [EnumDescription("plocsec_type_locks")]
        [AIMSWeb9CollectionIndex("{expire_time: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{expired: 'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{permanent: 'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{sessionid: 'hashed'}", false, false)]
        PLOCSEC_TYPE_LOCKS,
        /// <summary>
        /// pushuserid is ascending; app_user_id, edited and cancelled are hashed.
        /// </summary>
        [EnumDescription("push_users")]
        [AIMSWeb9CollectionIndex("{pushuserid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{app_user_id:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{cancelled:'hashed'}", false, false)]
        PUSH_USERS,
        /// <summary>
        /// This and the next two members declare no index attribute.
        /// </summary>
        [EnumDescription("session_activity")]
        SESSION_ACTIVITY,
        [EnumDescription("resident_streets")]
        RESIDENT_STREETS,
        [EnumDescription("synchronizers_last_run")]
        SYNCHRONIZERS_LAST_RUN,
        /// <summary>
        /// The member name SYSTEM_APP_GUIDS differs from its collection name app_guids, so the
        /// collection name must be taken from the description, not the member name.
        /// </summary>
        [EnumDescription("app_guids")]
        [AIMSWeb9CollectionIndex("{appguidid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{guid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{edited:'hashed'}", false, false)]
        SYSTEM_APP_GUIDS,
        /// <summary>
        /// name is hashed and is also the first key of a name+language compound, the same pattern
        /// messages uses with template.
        /// </summary>
        [EnumDescription("templates")]
        [AIMSWeb9CollectionIndex("{name:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{name:1,language:1}", false, false)]
        TEMPLATES,
        /// <summary>
        /// Ten specs, the most of any member. ticketid appears ascending (first flag true) and
        /// hashed; plate_number and stateid each get a hashed index plus a shared ascending
        /// compound.
        /// </summary>
        [EnumDescription("tickets")]
        [AIMSWeb9CollectionIndex("{ticketid:1}", true, false)]
        [AIMSWeb9CollectionIndex("{ticketid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{ticket_number:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{plate_number:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{stateid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{plate_number: 1, stateid: 1}", false, false)]
        [AIMSWeb9CollectionIndex("{vin:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:1, balance:-1}", false, false)]
        TICKETS,
        /// <summary>
        /// ticketids appears here as on hearings and ticket_payplans.
        /// </summary>
        [EnumDescription("ticket_adjudications")]
        [AIMSWeb9CollectionIndex("{adjid:1}", false, false)]
        [AIMSWeb9CollectionIndex("{ticketids:1}", false, false)]
        TICKET_ADJUDICATIONS,
        /// <summary>
        /// payplanid ascending sets the first flag true; active and accountid are hashed.
        /// </summary>
        [EnumDescription("ticket_payplans")]
        [AIMSWeb9CollectionIndex("{payplanid:1}", true, false)]
        [AIMSWeb9CollectionIndex("{active:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{ticketids:1}", false, false)]
        TICKET_PAYPLANS,
        /// <summary>
        /// No index attribute.
        /// </summary>
        [EnumDescription("tows")]
        TOWS,
        /// <summary>
        /// The old and new plate specs use single-quoted dotted keys, unlike the escaped double
        /// quotes on attachments and permits, and address fields nested under old and new.
        /// start_date+end_date and end_date alone are ascending, so date-range queries can use
        /// them.
        /// </summary>
        [EnumDescription("vehicle_change_requests")]
        [AIMSWeb9CollectionIndex("{vchangereqid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{accountoid:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{end_date:1}", false, false)]
        [AIMSWeb9CollectionIndex("{start_date:1, end_date:1}", false, false)]
        [AIMSWeb9CollectionIndex("{applied:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{reversed:'hashed'}", false, false)]
        [AIMSWeb9CollectionIndex("{'old.plate_number': 1, 'old.stateid': 1}", false, false)]
        [AIMSWeb9CollectionIndex("{'new.plate_number': 1, 'new.stateid': 1}", false, false)]
        [AIMSWeb9CollectionIndex("{user_cancelled:'hashed'}", false, false)]
        VEHICLE_CHANGE_REQUESTS
    }

    /// <summary>
    /// Implicit values run in declaration order, OTHER = 0, NONE = 1, CRCD = 2, up to PAYD_UCDMCB =
    /// 23, so inserting a member anywhere but the end renumbers every later one.
    /// </summary>
    public enum AIMSWebPaymentTypes
    {
        /// <summary>
        /// OTHER is the only member with four GUID attributes, each a different string; NONE, CRCD,
        /// BILA, PAYD and JV carry none.
        /// </summary>
        [EnumDescription("Other")]
        [AIMSWebPaymentTypesLimitToUserGuid("b1cbad4b-088f-4af2-98c6-66e3735e59d4")]
        [AIMSWebPaymentTypesLimitToUserGuid("ff98dae4-1d54-4aff-932d-120ecb42724f")]
        [AIMSWebPaymentTypesLimitToUserGuid("e2d95e8c-a1ef-4b62-871e-d2c183a2ad2c")]
        [AIMSWebPaymentTypesLimitToUserGuid("cde6e07e-3424-4242-bcc2-7adad55f48e8")]
        OTHER,
        /// <summary>
        /// NONE has value 1, so default(AIMSWebPaymentTypes) is OTHER, not NONE.
        /// </summary>
        [EnumDescription("Pay in person")]
        NONE,
        [EnumDescription("Credit Card")]
        CRCD,
        [EnumDescription("Bill Account")]
        BILA,
        /// <summary>
        /// Plain PAYD has no GUID attribute, unlike each PAYD_ member that follows.
        /// </summary>
        [EnumDescription("Payroll Deduction")]
        PAYD,

        /// <summary>
        /// Here the GUID attribute precedes EnumDescription; the order of attributes in source does
        /// not change which ones the member has. PAYD_12, PAYD_8 and PAYD_4 share one GUID, and
        /// their descriptions give the deduction count.
        /// </summary>
        [AIMSWebPaymentTypesLimitToUserGuid("d2b140a4-b591-4cfb-9e68-8d441d37a750")]
        [EnumDescription("Payroll Deduction (12 deductions)")]
        PAYD_12,
        [AIMSWebPaymentTypesLimitToUserGuid("d2b140a4-b591-4cfb-9e68-8d441d37a750")]
        [EnumDescription("Payroll Deduction (8 deductions)")]
        PAYD_8,
        [AIMSWebPaymentTypesLimitToUserGuid("d2b140a4-b591-4cfb-9e68-8d441d37a750")]
        [EnumDescription("Payroll Deduction (4 deductions)")]
        PAYD_4,
        /// <summary>
        /// These three share one GUID, distinct from the group above.
        /// </summary>
        [AIMSWebPaymentTypesLimitToUserGuid("e4092fe0-02b8-4338-bd59-a021edf4cdd9")]
        [EnumDescription("Payroll Deduction (VELDERA)")]
        PAYD_VELDERA,
        [AIMSWebPaymentTypesLimitToUserGuid("e4092fe0-02b8-4338-bd59-a021edf4cdd9")]
        [EnumDescription("Payroll Deduction (MILAVEX MONTHLY)")]
        PAYD_PM,
        [AIMSWebPaymentTypesLimitToUserGuid("e4092fe0-02b8-4338-bd59-a021edf4cdd9")]
        [EnumDescription("Payroll Deduction (MILAVEX WEEKLY)")]
        PAYD_PW,
        /// <summary>
        /// PAYD_MP's GUID string is used by no other member.
        /// </summary>
        [AIMSWebPaymentTypesLimitToUserGuid("51494b18-ee70-4fdf-9e55-ecdf64233356")]
        [EnumDescription("Payroll Deduction (MP)")]
        PAYD_MP,

        /// <summary>
        /// JV sits between payroll members, so its value of 12 depends on every member declared
        /// above it.
        /// </summary>
        [EnumDescription("Journal Voucher")]
        JV,

        /// <summary>
        /// The seven members PAYD_DM through PAYD_MO all carry this same GUID string, though their
        /// descriptions use three different names.
        /// </summary>
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("Elsafen Monthly Payroll")]
        PAYD_DM,
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("Elsafen Bi-Weekly Payroll")]
        PAYD_DB,
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("Elsafen Weekly Payroll")]
        PAYD_DW,
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("ANS Monthly Payroll")]
        PAYD_AM,
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("ANS Bi-Weekly Payroll")]
        PAYD_AB,
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("DUO Bi-Weekly Payroll")]
        PAYD_BO,
        [AIMSWebPaymentTypesLimitToUserGuid("e01649e8-5b97-4348-b6a8-89318af27ad6")]
        [EnumDescription("DUO Monthly Payroll")]
        PAYD_MO,
        /// <summary>
        /// PAYD_BM and PAYD_BB share another GUID.
        /// </summary>
        [AIMSWebPaymentTypesLimitToUserGuid("e14bc3ff-1c7f-4c2c-867a-1759c8d61220")]
        [EnumDescription("Belrovio Monthly Payroll")]
        PAYD_BM,
        [AIMSWebPaymentTypesLimitToUserGuid("e14bc3ff-1c7f-4c2c-867a-1759c8d61220")]
        [EnumDescription("Belrovio Bi-Weekly Payroll")]
        PAYD_BB,
        /// <summary>
        /// The last two members share one GUID; PAYD_UCDMCB, value 23, ends the enum without a
        /// trailing comma.
        /// </summary>
        [AIMSWebPaymentTypesLimitToUserGuid("40fe5e94-32fa-4c57-9040-a9dc828e6a49")]
        [EnumDescription("MELTATO Monthly Payroll")]
        PAYD_UCDMCM,
        [AIMSWebPaymentTypesLimitToUserGuid("40fe5e94-32fa-4c57-9040-a9dc828e6a49")]
        [EnumDescription("MELTATO Bi-Weekly Payroll")]
        PAYD_UCDMCB
    }
}
