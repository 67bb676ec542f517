using System;

namespace LorsaDex.Constants
{
    /// <summary>
    /// Values are explicit and run from 0 to 102 with no gaps, so the list does not renumber itself
    /// and a new member needs its own number, 103 after VEHICLE_CHANGE_REQUESTS_REV.
    /// </summary>
    public enum AIMSWebSynchronizers
    {
        /// <summary>
        /// AIMS Web Admin
        /// </summary>
        [EnumDescription("AIMS Web Admin")]
        ADMIN = 000,

        /// <summary>
        /// Admin: Account Category Types
        /// </summary>
        [EnumDescription("Admin: Account Category Types")]
        ADMIN_ACCOUNT_CATEGORIES = 001,

        /// <summary>
        /// Admin: Account Fees
        /// </summary>
        [EnumDescription("Admin: Account Fees")]
        ADMIN_ACCOUNT_FEES = 002,

        /// <summary>
        /// Admin: Account Types
        /// </summary>
        [EnumDescription("Admin: Account Types")]
        ADMIN_ACCOUNT_TYPES = 003,

        /// <summary>
        /// Admin: Address Types
        /// </summary>
        [EnumDescription("Admin: Address Types")]
        ADMIN_ADDRESS_TYPES = 004,

        /// <summary>
        /// Admin: Adjudication Discretionary Types
        /// </summary>
        [EnumDescription("Admin: Adjudication Discretionary Types")]
        ADMIN_ADJ_DISC_TYPES = 005,

        /// <summary>
        /// Admin: Adjudication Levels
        /// </summary>
        [EnumDescription("Admin: Adjudication Levels")]
        ADMIN_ADJ_LEVELS = 006,

        /// <summary>
        /// Admin: Adjudication Types
        /// </summary>
        [EnumDescription("Admin: Adjudication Types")]
        ADMIN_ADJ_TYPES = 007,

        /// <summary>
        /// Admin: Attachment Types
        /// </summary>
        [EnumDescription("Admin: Attachment Types")]
        ADMIN_ATTACHMENT_TYPES = 008,

        /// <summary>
        /// Admin: Adjudication Courtrooms
        /// </summary>
        [EnumDescription("Admin: Adjudication Courtrooms")]
        ADMIN_COURTROOMS = 009,

        /// <summary>
        /// Admin: Carpool Member Statuses
        /// </summary>
        [EnumDescription("Admin: Carpool Member Statuses")]
        ADMIN_CARPOOL_MEMBER_STATUSES = 010,

        /// <summary>
        /// Admin: Carpool Split Options
        /// </summary>
        [EnumDescription("Admin: Carpool Split Options")]
        ADMIN_CARPOOL_SPLIT_OPTIONS = 011,

        /// <summary>
        /// Admin: Carpool Statuses
        /// </summary>
        [EnumDescription("Admin: Carpool Statuses")]
        ADMIN_CARPOOL_STATUSES = 012,

        /// <summary>
        /// Admin: Carpool Types
        /// </summary>
        [EnumDescription("Admin: Carpool Types")]
        ADMIN_CARPOOL_TYPES = 013,

        /// <summary>
        /// Admin: Contact ID Types
        /// </summary>
        [EnumDescription("Admin: Contact ID Types")]
        ADMIN_CONTACT_ID_TYPES = 014,

        /// <summary>
        /// Admin: Delivery Options
        /// </summary>
        [EnumDescription("Admin: Delivery Options")]
        ADMIN_DELIVERY_OPTIONS = 015,

        /// <summary>
        /// Admin: Email Types
        /// </summary>
        [EnumDescription("Admin: Email Types")]
        ADMIN_EMAIL_TYPES = 016,

        /// <summary>
        /// Admin: Admin Event Types
        /// </summary>
        [EnumDescription("Admin: Admin Event Types")]
        ADMIN_EVENT_TYPES = 017,

        /// <summary>
        /// Admin: Guest Invite Pay Types
        /// </summary>
        [EnumDescription("Admin: Guest Invite Pay Types")]
        ADMIN_GUEST_INVITE_PAY_TYPES = 018,

        /// <summary>
        /// Admin: Holidays
        /// </summary>
        [EnumDescription("Admin: Holidays")]
        ADMIN_HOLIDAYS = 019,

        /// <summary>
        /// Admin: ID Types
        /// </summary>
        [EnumDescription("Admin: ID Types")]
        ADMIN_ID_TYPES = 020,

        /// <summary>
        /// Admin: Location Rule Types
        /// </summary>
        [EnumDescription("Admin: Location Rule Types")]
        ADMIN_LOCATION_RULE_TYPES = 021,

        /// <summary>
        /// Admin: Meter Locations
        /// </summary>
        [EnumDescription("Admin: Meter Locations")]
        ADMIN_METER_LOCATIONS = 022,

        /// <summary>
        /// Admin: Number of Payroll Deductions
        /// </summary>
        [EnumDescription("Admin: Number of Payroll Deductions")]
        ADMIN_PAYD_NUMDED = 023,

        /// <summary>
        /// Admin: Payment Types
        /// </summary>
        [EnumDescription("Admin: Payment Types")]
        ADMIN_PAYMENT_TYPES = 024,

        /// <summary>
        /// Admin: Permit Attributes
        /// </summary>
        [EnumDescription("Admin: Permit Attributes")]
        ADMIN_PERMIT_ATTRIBUTES = 025,

        /// <summary>
        /// Admin: Permit Attribute Values
        /// </summary>
        [EnumDescription("Admin: Permit Attribute Values")]
        ADMIN_PERMIT_ATTRIBUTE_VALUES = 026,

        /// <summary>
        /// Admin: Permit Category Type
        /// </summary>
        [EnumDescription("Admin: Permit Category Types")]
        ADMIN_PERMIT_CATEGORIES = 027,

        /// <summary>
        /// Admin: Permit Fee Types
        /// </summary>
        [EnumDescription("Admin: Permit Fee Types")]
        ADMIN_PERMIT_FEE_TYPES = 028,

        /// <summary>
        /// Admin: Permit Location Types
        /// </summary>
        [EnumDescription("Admin: Permit Location Types")]
        ADMIN_PERMIT_LOCATION_TYPES = 029,

        /// <summary>
        /// Admin: Permit Location Section Types
        /// </summary>
        [EnumDescription("Admin: Permit Location Section Types")]
        ADMIN_PERMIT_LOCATION_SECTION_TYPES = 030,

        /// <summary>
        /// Admin: Permit Vehicle Rule Types
        /// </summary>
        [EnumDescription("Admin: Permit Vehicle Rule Types")]
        ADMIN_PERMIT_VEHICLE_RULE_TYPES = 031,

        /// <summary>
        /// Admin: Permit Prorate Schedule
        /// </summary>
        [EnumDescription("Admin: Permit Prorate Schedule")]
        ADMIN_PERMIT_PRORATE_SCHEDULE = 032,

        /// <summary>
        /// Admin: Permit Rule Types
        /// </summary>
        [EnumDescription("Admin: Permit Rule Types")]
        ADMIN_PERMIT_RULE_TYPES = 033,

        /// <summary>
        /// Admin: Permit Space Types
        /// </summary>
        [EnumDescription("Admin: Permit Space Types")]
        ADMIN_PERMIT_SPACE_TYPES = 034,

        /// <summary>
        /// Admin: Permit Statuses
        /// </summary>
        [EnumDescription("Admin: Permit Statuses")]
        ADMIN_PERMIT_STATUSES = 035,

        /// <summary>
        /// Admin: Permit Types
        /// </summary>
        [EnumDescription("Admin: Permit Types")]
        ADMIN_PERMIT_TYPES = 036,

        /// <summary>
        /// Admin: Permit Waitlist Statuses
        /// </summary>
        [EnumDescription("Admin: Permit Waitlist Statuses")]
        ADMIN_PERMIT_WAITLIST_STATUSES = 037,

        /// <summary>
        /// Admin: Phone Types
        /// </summary>
        [EnumDescription("Admin: Phone Types")]
        ADMIN_PHONE_TYPES = 038,

        /// <summary>
        /// Admin: Resident Street Permit Types
        /// </summary>
        [EnumDescription("Admin: Resident Street Permit Types")]
        ADMIN_RESIDENT_STREET_PERMIT_TYPES = 039,

        /// <summary>
        /// Admin: States
        /// </summary>
        [EnumDescription("Admin: States")]
        ADMIN_STATES = 040,

        /// <summary>
        /// Admin: Taxes
        /// </summary>
        [EnumDescription("Admin: Taxes")]
        ADMIN_TAXES = 041,

        /// <summary>
        /// Admin: Ticket Public Comments
        /// </summary>
        [EnumDescription("Admin: Ticket Public Comments")]
        ADMIN_TICKET_PUBLIC_COMMENTS = 042,

        /// <summary>
        /// Admin: Ticket Statuses
        /// </summary>
        [EnumDescription("Admin: Ticket Statuses")]
        ADMIN_TICKET_STATUSES = 043,

        /// <summary>
        /// Admin: Ticket Surcharges
        /// </summary>
        [EnumDescription("Admin: Ticket Surcharges")]
        ADMIN_TICKET_SURCHARGES = 044,

        /// <summary>
        /// Admin: Ticket Uplifts
        /// </summary>
        [EnumDescription("Admin: Ticket Uplifts")]
        ADMIN_TICKET_UPLIFTS = 045,

        /// <summary>
        /// Admin: Ticket Violations
        /// </summary>
        [EnumDescription("Admin: Ticket Violations")]
        ADMIN_TICKET_VIOLATIONS = 046,

        /// <summary>
        /// Admin: Vehicle Body Type
        /// </summary>
        [EnumDescription("Admin: Vehicle Body Type")]
        ADMIN_VEHICLE_BODY_TYPES = 047,

        /// <summary>
        /// Admin: Vehicle Color
        /// </summary>
        [EnumDescription("Admin: Vehicle Color")]
        ADMIN_VEHICLE_COLORS = 048,

        /// <summary>
        /// Admin: Vehicle Makes
        /// </summary>
        [EnumDescription("Admin: Vehicle Makes")]
        ADMIN_VEHICLE_MAKES = 049,

        /// <summary>
        /// Admin: Vehicle Models
        /// </summary>
        [EnumDescription("Admin: Vehicle Models")]
        ADMIN_VEHICLE_MODELS = 050,

        /// <summary>
        /// Admin: Vehicle Plate Types
        /// </summary>
        [EnumDescription("Admin: Vehicle Plate Types")]
        ADMIN_VEHICLE_PLATE_TYPES = 051,

        /// <summary>
        /// Accounts
        /// </summary>
        [EnumDescription("Accounts")]
        ACCOUNTS = 052,

        /// <summary>
        /// Accounts - Reverse
        /// </summary>
        [EnumDescription("Accounts - Reverse")]
        ACCOUNTS_REV = 053,

        /// <summary>
        /// Accounts Can Edit Category
        /// </summary>
        [EnumDescription("Accounts Can Edit Category")]
        ACCOUNTS_CAN_EDIT_CATEGORY = 054,

        /// <summary>
        /// Account Comments
        /// </summary>
        [EnumDescription("Account Comments")]
        ACCOUNT_COMMENTS = 055,

        /// <summary>
        /// Account Contacts
        /// </summary>
        [EnumDescription("Account Contacts")]
        ACCOUNT_CONTACTS = 056,

        /// <summary>
        /// Account Contact Discs
        /// </summary>
        [EnumDescription("Account Contact Discs")]
        ACCOUNT_CONTACT_DISCS = 057,

        /// <summary>
        /// Account Contact IDs
        /// </summary>
        [EnumDescription("Account Contact IDs")]
        ACCOUNT_CONTACT_IDS = 058,

        /// <summary>
        /// Account Emails
        /// </summary>
        [EnumDescription("Account Emails")]
        ACCOUNT_EMAILS = 059,

        /// <summary>
        /// Account Phones
        /// </summary>
        [EnumDescription("Account Phones")]
        ACCOUNT_PHONES = 060,

        /// <summary>
        /// Account Passwords
        /// </summary>
        [EnumDescription("Account Passwords")]
        ACCOUNT_PASSWORDS = 061,

        /// <summary>
        /// Account Password Resets
        /// </summary>
        [EnumDescription("Account Password Resets")]
        ACCOUNT_PASSWORD_RESETS = 062,

        /// <summary>
        /// Account Addresses
        /// </summary>
        [EnumDescription("Account Addresses")]
        ACCOUNT_ADDRESSES = 063,

        /// <summary>
        /// Account Fees
        /// </summary>
        [EnumDescription("Account Fees")]
        ACCOUNT_FEES = 064,

        /// <summary>
        /// Attachments
        /// </summary>
        [EnumDescription("Attachments")]
        ATTACHMENTS = 065,

        /// <summary>
        /// Carpools
        /// </summary>
        [EnumDescription("Carpools")]
        CARPOOLS = 066,

        /// <summary>
        /// Carpools - Reverse
        /// </summary>
        [EnumDescription("Carpools - Reverse")]
        CARPOOLS_REV = 067,

        /// <summary>
        /// Carpool Members
        /// </summary>
        [EnumDescription("Carpool Members")]
        CARPOOL_MEMBERS = 068,

        /// <summary>
        /// Events
        /// </summary>
        [EnumDescription("Events")]
        EVENTS = 069,

        /// <summary>
        /// Event PType Counts
        /// </summary>
        [EnumDescription("Event PType Counts")]
        EVENT_PTYPE_COUNTS = 070,

        /// <summary>
        /// Guest Permit Invites
        /// </summary>
        [EnumDescription("Guest Permit Invites")]
        GUEST_INVITES = 071,

        /// <summary>
        /// Guest Permit Batches
        /// </summary>
        [EnumDescription("Guest Permit Invite Batches")]
        GUEST_INVITE_BATCHES = 072,

        /// <summary>
        /// Guest Permit Invites - Reverse
        /// </summary>
        [EnumDescription("Guest Permit Invites - Reverse")]
        GUEST_INVITE_REV = 073,

        /// <summary>
        /// Hearings
        /// </summary>
        [EnumDescription("Hearings")]
        HEARINGS = 074,

        /// <summary>
        /// Logging Retention Purge
        /// </summary>
        [EnumDescription("Logging - Retention Policy Purge")]
        LOG_RETENTION_PURGE = 075,

        /// <summary>
        /// Messages
        /// </summary>
        [EnumDescription("AIMS Web Messages")]
        MESSAGES = 076,

        /// <summary>
        /// Pay By Plate Map Infos
        /// </summary>
        [EnumDescription("Pay by Plate Map Infos")]
        PBP_MAP_INFOS = 077,

        /// <summary>
        /// Payments
        /// </summary>
        [EnumDescription("Payments")]
        PAYMENTS = 078,

        /// <summary>
        /// Reprocess Failed Payments
        /// </summary>
        [EnumDescription("Reprocess Failed Payments")]
        REPROCESS_FAILED_PAYMENTS = 079,

        /// <summary>
        /// Permits
        /// </summary>
        [EnumDescription("Permits")]
        PERMITS = 080,

        /// <summary>
        /// Permit Type Availability Exceptions
        /// </summary>
        [EnumDescription("Permit Availability Exceptions")]
        PERMIT_AVAILABILITY_EXCEPTIONS = 081,

        /// <summary>
        /// Permit Change Requests
        /// </summary>
        [EnumDescription("Permit Change Requests")]
        PERMIT_CHANGE_REQUESTS = 082,

        /// <summary>
        /// Permit Change Requests - Reverse
        /// </summary>
        [EnumDescription("Permit Change Requests - Reverse")]
        PERMIT_CHANGE_REQUESTS_REV = 083,

        /// <summary>
        /// Permit Type Locks
        /// </summary>
        [EnumDescription("Permit Type Locks")]
        PERMIT_TYPE_LOCKS = 084,

        /// <summary>
        /// Permit Type Maps
        /// </summary>
        [EnumDescription("Permit Type Maps")]
        PERMIT_TYPE_MAPS = 085,

        /// <summary>
        /// Permit Waitlists
        /// </summary>
        [EnumDescription("Permit Waitlists")]
        PERMIT_WAITLISTS = 086,

        /// <summary>
        /// Permit Waitlists - Reverse
        /// </summary>
        [EnumDescription("Permit Waitlists - Reverse")]
        PERMIT_WAITLISTS_REV = 087,

        /// <summary>
        /// Permit Location Section Capacities
        /// </summary>
        [EnumDescription("Permit Location Section Capacities")]
        PLOCSEC_CAPACITY = 088,

        /// <summary>
        /// Permit Location Section Locks
        /// </summary>
        [EnumDescription("Permit Location Section Locks")]
        PLOCSEC_TYPE_LOCKS = 089,

        /// <summary>
        /// Push Users (reverse)
        /// </summary>
        [EnumDescription("Push Users - Reverse")]
        PUSH_USERS_REV = 090,

        /// <summary>
        /// Resident Streets
        /// </summary>
        [EnumDescription("Resident Streets")]
        RESIDENT_STREETS = 091,

        /// <summary>
        /// Session Activity Retention Policy Purge
        /// </summary>
        [EnumDescription("Session Activity - Retention Policy Purge")]
        SESSION_ACTIVITY_RETENTION_PURGE = 092,

        /// <summary>
        /// Synchronizer Last Run Times
        /// </summary>
        [EnumDescription("Synchronizers Last Run")]
        SYNCHRONIZERS_LAST_RUN = 093,

        /// <summary>
        /// System Application Guids
        /// </summary>
        [EnumDescription("App Guids")]
        SYSTEM_APP_GUIDS = 094,

        /// <summary>
        /// Templates
        /// </summary>
        [EnumDescription("Templates")]
        TEMPLATES = 095,

        /// <summary>
        /// Tickets
        /// </summary>
        [EnumDescription("Tickets")]
        TICKETS = 096,

        /// <summary>
        /// Ticket Adjudications
        /// </summary>
        [EnumDescription("Ticket Adjudications")]
        TICKET_ADJUDICATIONS = 097,

        /// <summary>
        /// Ticket Adjudications - Reverse
        /// </summary>
        [EnumDescription("Ticket Adjudications - Reverse")]
        TICKET_ADJUDICATIONS_REV = 098,

        /// <summary>
        /// Ticket Payment Plans
        /// </summary>
        [EnumDescription("Payment Plans")]
        TICKET_PAYPLANS = 099,

        /// <summary>
        /// Tows
        /// </summary>
        [EnumDescription("Tows")]
        TOWS = 100,

        /// <summary>
        /// Vehicle Change Requests
        /// </summary>
        [EnumDescription("Vehicle Change Requests")]
        VEHICLE_CHANGE_REQUESTS = 101,

        /// <summary>
        /// Vehicle Change Requests - Reverse
        /// </summary>
        [EnumDescription("Vehicle Change Requests - Reverse")]
        VEHICLE_CHANGE_REQUESTS_REV = 102
    }
}
