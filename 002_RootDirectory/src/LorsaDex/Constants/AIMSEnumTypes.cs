/*
 * Declares the constant sets for file processor jobs, AIMS Web 9 admin settings, shortcut buttons
 * and settings screens, and the Ticketer versions, with display text held in attributes on the
 * members. Every member of AIMSProcessTypes and AIMSWeb9AdminScreens carries an EnumDescription
 * attribute with readable text. Each AIMSWeb9AdminButtons member carries an AIMSWeb9AdminButton
 * attribute whose trailing arguments are AIMSWeb9AdminSettings members, which ties the two enums
 * together. The System import supplies the Flags attribute used on AIMSTicketerVersion.
 */
using System;

namespace LorsaDex.Constants
{
    /// <summary>
    /// Defines the different Processing Jobs that the File Processor can run.
    /// </summary>
    public enum AIMSProcessTypes
    {
        /// <summary>
        /// Each value here is set explicitly, so the numbers run without gaps from 0 to 26, and
        /// reordering members or regions changes no value. Changing or reusing a number does change
        /// which member a stored integer maps back to, so a new job should take the next free
        /// number, 27.
        /// </summary>
        [EnumDescription("Permit Letters Creation")]
        PERMIT_LETTER_CREATION = 0,
        [EnumDescription("Permit Letters Deletion")]
        PERMIT_LETTER_DELETION = 1,
        [EnumDescription("Permit Letters Attachment Creation")]
        PERMIT_LETTER_ATTACHMENT_CREATION = 2,
        [EnumDescription("Permit Letters Emails Create & Send")]
        PERMIT_LETTER_EMAILS = 3,
        [EnumDescription("Ticket Write Off")]
        TICKET_WRITE_OFF = 4,
        [EnumDescription("Ticket Write Off Undo")]
        TICKET_WRITE_OFF_UNDO = 5,
        [EnumDescription("Purge Tickets")]
        TICKET_PURGE = 6,
        [EnumDescription("Purge Permits")]
        PERMIT_PURGE = 7,
        [EnumDescription("Purge Contacts")]
        CONTACTS_PURGE = 8,
        [EnumDescription("Purge Vehicles")]
        VEHICLE_PURGE = 9,
        [EnumDescription("Generate Account Bills")]
        GENERATE_ACCOUNT_BILLS = 10,
        [EnumDescription("Generate Account Bill Letters")]
        GENERATE_ACCOUNT_BILL_LETTERS = 11,
        [EnumDescription("Generate Ticket Bill")]
        GENERATE_TICKET_BILL = 12,
        [EnumDescription("Generate Ticket Bill Letters")]
        GENERATE_TICKET_BILL_LETTERS = 13,
        [EnumDescription("Ticket Payment Batch")]
        TICKET_PAYMENT_BATCH = 14,
        [EnumDescription("Generate Event Bills")]
        GENERATE_EVENT_BILLS = 15,
        [EnumDescription("Generate Event Bill Letters")]
        GENERATE_EVENT_BILL_LETTERS = 16,

        #region AccountLetters
        /// <summary>
        /// The account letter jobs take 17 through 20 in the same step order as the permit letter
        /// jobs at 0 through 3: creation, deletion, attachment creation, then emails.
        /// </summary>
        [EnumDescription("Account Letters Creation")]
        ACCOUNT_LETTER_CREATION = 17,
        [EnumDescription("Account Letters Deletion")]
        ACCOUNT_LETTER_DELETION = 18,
        [EnumDescription("Account Letters Attachment Creation")]
        ACCOUNT_LETTER_ATTACHMENT_CREATION = 19,
        [EnumDescription("Account Letters Emails Create & Send")]
        ACCOUNT_LETTER_EMAILS = 20,
        #endregion

        #region WaitList Letters
        /// <summary>
        /// Waitlist letter jobs repeat that four-step order at 21 through 24.
        /// </summary>
        [EnumDescription("WaitList Letters Creation")]
        WAITLIST_LETTER_CREATION = 21,
        [EnumDescription("Account Letters Deletion")]
        WAITLIST_LETTER_DELETION = 22,
        [EnumDescription("Account Letters Attachment Creation")]
        WAITLIST_LETTER_ATTACHMENT_CREATION = 23,
        [EnumDescription("Account Letters Emails Create & Send")]
        WAITLIST_LETTER_EMAILS = 24,
        #endregion

        /// <summary>
        /// The two carpool suspension jobs follow at 25 and 26, outside any region.
        /// </summary>
        [EnumDescription("Suspend Past Grace Open Carpools")]
        SUSPEND_OLD_OPEN_CARPOOLS = 25,

        /// <summary>
        /// The last member has no trailing comma, so adding a job after it needs a comma added
        /// here.
        /// </summary>
        [EnumDescription("Suspend Past Grace Partially-Paid Carpools")]
        SUSPEND_OLD_UNDERPAID_CARPOOLS = 26
    }

    /// <summary>
    /// Defines the AIMS Web 9 administration settings that the admin buttons depend on.
    /// </summary>
    public enum AIMSWeb9AdminSettings
    {
        /// <summary>
        /// No values are set here, so members number from 0 in declaration order: LOGINS_ENABLED is
        /// 0 and TOW_ENABLED is 15. Inserting a member anywhere but the end shifts every later
        /// value by one, which changes meaning for any integer already stored or compared.
        /// </summary>
        LOGINS_ENABLED,
        LOGIN_TYPE_EMAIL_LOGIN_ENABLED,
        ACCOUNT_VIEW_FEES,
        TICKET_ENABLED,
        TICKET_SHOW_CLS_ON_ACCOUNT,
        TICKET_PAYMENTS_ENABLED,
        TICKET_APPEALS_ENABLED,
        PERMIT_ENABLED,
        PERMIT_REQUESTS_ENABLED,
        PERMIT_NON_AUTH_ENABLED,
        PERMIT_GUEST_INVITES_ENABLED,
        PERMIT_EVENTS_SALES,
        VEHICLE_VIEW,
        VEHICLE_CHANGE_REQUESTS,
        CARPOOLS_ENABLED,
        TOW_ENABLED
    }

    /// <summary>
    /// Defines the built-in user accounts (members carry DefaultGroup and DefaultPassword attributes).
    /// </summary>
    public enum DefaultUsers
    {
    }

    /// <summary>
    /// Defines the help documents (members carry a HelpDocumentFilePath attribute).
    /// </summary>
    public enum HelpDocuments
    {
    }

    /// <summary>
    /// Defines the types of admin buttons available on the AIMS Web 9 website.
    /// </summary>
    public enum AIMSWeb9AdminButtons
    {                                                        
        /// <summary>
        /// The attribute arguments are, in order, a title, a description, an icon class name, a
        /// link, two boolean flags, and then one or more AIMSWeb9AdminSettings members naming the
        /// settings the button depends on. Each link starts with the literal token ##URL_ROOT##
        /// followed by a path or query string; nothing in this file replaces the token. Buttons
        /// number from 0 in declaration order, ACCOUNT_VIEW being 0 and TOW_LOOKUP 19.
        /// </summary>
        [AIMSWeb9AdminButton("View/Manage Account", "View and manage your account", "icon-account", "##URL_ROOT##?cmd=view_account", false, true, AIMSWeb9AdminSettings.LOGINS_ENABLED)]
        ACCOUNT_VIEW,
        [AIMSWeb9AdminButton("Edit Contact Information", "Update or edit contact information", "icon-contact", "##URL_ROOT##contacts/", true, false, AIMSWeb9AdminSettings.LOGINS_ENABLED)]
        ACCOUNT_EDIT_CONTACT,
        /// <summary>
        /// The member declared below and the last attribute argument share the name
        /// ACCOUNT_VIEW_FEES but are separate members of separate types, one a button and one a
        /// setting.
        /// </summary>
        [AIMSWeb9AdminButton("View Account Fees", "View all fees on your account", "icon-fee", "##URL_ROOT##fees/", false, true, AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.ACCOUNT_VIEW_FEES)]
        ACCOUNT_VIEW_FEES,
        [AIMSWeb9AdminButton("Reset Email Authenticated Account Password", "Reset the password on your email authenticated account", "icon-key", "##URL_ROOT##login/?cmd=reset_password_logged_in", false, false, AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.LOGIN_TYPE_EMAIL_LOGIN_ENABLED)]
        ACCOUNT_RESET_PASSWORD,
        [AIMSWeb9AdminButton("Lookup Ticket", "Search for a ticket", "icon-search", "##URL_ROOT##tickets/?cmd=search", false, false, AIMSWeb9AdminSettings.TICKET_ENABLED)]
        TICKET_LOOKUP,
        /// <summary>
        /// This button lists three settings: logins, tickets, and showing tickets on the account.
        /// </summary>
        [AIMSWeb9AdminButton("View Account Tickets", "View all tickets on your account", "icon-ticket", "##URL_ROOT##tickets/?cmd=view_all", false, false, AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.TICKET_ENABLED, AIMSWeb9AdminSettings.TICKET_SHOW_CLS_ON_ACCOUNT)]
        TICKET_VIEW_ALL,
        [AIMSWeb9AdminButton("Pay Ticket", "Pay a ticket online", "icon-customer_web_portal", "##URL_ROOT##tickets/", true, true, AIMSWeb9AdminSettings.TICKET_ENABLED, AIMSWeb9AdminSettings.TICKET_PAYMENTS_ENABLED)]
        TICKET_PAY,
        [AIMSWeb9AdminButton("Appeal Ticket", "File a request to appeal a ticket", "icon-gavel", "##URL_ROOT##tickets/?cmd=view_all_appeal_eligible", true, true, AIMSWeb9AdminSettings.TICKET_ENABLED, AIMSWeb9AdminSettings.TICKET_APPEALS_ENABLED)]
        TICKET_APPEAL,
        [AIMSWeb9AdminButton("View Account Permits", "View all permits on your account", "icon-permit", "##URL_ROOT##permits/?cmd=view_account_permits", false, false, AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.PERMIT_ENABLED)]
        PERMIT_VIEW,
        [AIMSWeb9AdminButton("Order Permits", "Order a new permit", "icon-permit", "##URL_ROOT##permits/?cmd=new", true, true, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.PERMIT_REQUESTS_ENABLED)]
        PERMIT_REQUEST,
        [AIMSWeb9AdminButton("Order Account Permits", "Order a new account permit", "icon-permit", "##URL_ROOT##permits/?cmd=new_auth", false, false, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.PERMIT_REQUESTS_ENABLED)]
        PERMIT_REQUEST_AUTH,
        [AIMSWeb9AdminButton("Order Visitor Permits", "Order a new visitor permit", "icon-permit", "##URL_ROOT##permits/?cmd=new_non_auth", false, true, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.PERMIT_REQUESTS_ENABLED, AIMSWeb9AdminSettings.PERMIT_NON_AUTH_ENABLED)]
        PERMIT_REQUEST_NON_AUTH,
        [AIMSWeb9AdminButton("Send New Permit Invites", "Send a new permit invite", "icon-permit", "##URL_ROOT##permits/?cmd=new_guest_invite", true, false, AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.PERMIT_GUEST_INVITES_ENABLED)]
        PERMIT_GUEST_INVITE,
        [AIMSWeb9AdminButton("Claim Permit Invite", "Claim a permit invite", "icon-permit", "##URL_ROOT##permits/?cmd=claim_permit_invite", true, false, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.PERMIT_GUEST_INVITES_ENABLED)]
        PERMIT_CLAIM_INVITE,
        [AIMSWeb9AdminButton("Purchase Event Permit", "Lookup and Purchase a Parking Permit for an Event", "icon-event", "##URL_ROOT##permits/?cmd=new_event", true, true, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.PERMIT_EVENTS_SALES)]
        PERMIT_EVENT_PERMIT,
        /// <summary>
        /// The vehicle buttons list PERMIT_ENABLED ahead of the vehicle settings, so they are tied
        /// to the permit setting as well as to VEHICLE_VIEW.
        /// </summary>
        [AIMSWeb9AdminButton("View Account Vehicles", "View all account vehicles", "icon-car", "##URL_ROOT##vehicles/?cmd=view", false, false, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.VEHICLE_VIEW)]
        VEHICLES_VIEW,
        [AIMSWeb9AdminButton("Modify Account Vehicles", "Modify vehicles on your account", "icon-car", "##URL_ROOT##vehicles/?cmd=change_request", true, true, AIMSWeb9AdminSettings.PERMIT_ENABLED, AIMSWeb9AdminSettings.VEHICLE_VIEW, AIMSWeb9AdminSettings.VEHICLE_CHANGE_REQUESTS)]
        VEHICLES_CHANGE_REQUEST,
        /// <summary>
        /// The carpool links name index.php explicitly, while every other link here ends in a
        /// directory or a query string after the root token.
        /// </summary>
        [AIMSWeb9AdminButton("Start a Carpool", "Start a new carpool", "icon-car", "##URL_ROOT##carpools/index.php?cmd=new_carpool", true, true, AIMSWeb9AdminSettings.LOGINS_ENABLED, AIMSWeb9AdminSettings.CARPOOLS_ENABLED)]
        CARPOOL_START,
        /// <summary>
        /// Unlike CARPOOL_START, this button lists only CARPOOLS_ENABLED and not LOGINS_ENABLED.
        /// </summary>
        [AIMSWeb9AdminButton("Join Carpool", "Accept a carpool invitation", "icon-invite", "##URL_ROOT##carpools/index.php?cmd=accept_invite_search", true, true, AIMSWeb9AdminSettings.CARPOOLS_ENABLED)]
        CARPOOL_ACCEPT_INVITE,
        [AIMSWeb9AdminButton("Lookup Boot/Tow", "Search for a boot/tow", "icon-tow", "##URL_ROOT##tows/", false, false, AIMSWeb9AdminSettings.TOW_ENABLED)]
        TOW_LOOKUP
    }

    /// <summary>
    /// Defines the Ticketer versions that are available.
    /// </summary>
    [Flags]
    public enum AIMSTicketerVersion
    {
        /// <summary>
        /// With Flags, each value is a bit that combines with the | operator: V3 | V4 is 1 | 2 = 3,
        /// which equals ALL, so a test such as (version &amp; AIMSTicketerVersion.V4) != 0 holds
        /// for both V4 and ALL. No member is 0, so a zero value has no name and matches neither
        /// bit. A new version should take the next power of two, 4, and ALL would then need to be 7
        /// to cover every version.
        /// </summary>
        V3 = 1,
        V4 = 2,
        ALL = 3
    }

    /// <summary>
    /// Defines the AIMS Web 9 setting screens in the administration portal.
    /// </summary>
    public enum AIMSWeb9AdminScreens
    {
        /// <summary>
        /// Screens number from 0 in declaration order, GENERAL being 0 and PBP_GENERAL_SETTINGS 27,
        /// so inserting a screen shifts the value of every later one.
        /// </summary>
        [EnumDescription("General Settings Screen")]
        GENERAL,
        [EnumDescription("AIMS Parking App")]
        AIMS_PARKING_APP,
        [EnumDescription("Shopping Cart Screen")]
        SHOPPING_CART,
        [EnumDescription("User Authentication Screen")]
        USER_AUTHENTICATION,
        [EnumDescription("Logging")]
        LOGGING,
        [EnumDescription("Maintenance Mode")]
        MAINTENANCE_MODE,
        /// <summary>
        /// The six branding screens sit together at 6 through 11, grouped only by their shared name
        /// prefix.
        /// </summary>
        [EnumDescription("Branding Header Items")]
        BRANDING_HEADER_ITEMS,
        [EnumDescription("Branding Color Scheme Screen")]
        BRANDING_COLOR_SCHEME,
        [EnumDescription("Branding Shortcut Buttons")]
        BRANDING_SHORTCUT_BUTTONS,
        [EnumDescription("Branding News and Information")]
        BRANDING_NEWS_INFO,
        [EnumDescription("Branding Footer Items")]
        BRANDING_FOOOTER_ITEMS,
        [EnumDescription("Branding Tracking Items")]
        BRANDING_TRACKING,
        [EnumDescription("General Account Settings Screen")]
        ACCOUNT_GENERAL_SETTINGS,
        [EnumDescription("Account Fees Settings")]
        ACCOUNT_FEE_SETTINGS,
        [EnumDescription("Account Event Settings")]
        ACCOUNT_EVENT_SETTINGS,
        [EnumDescription("General Ticket Settings Screen")]
        TICKETS_GENERAL_SETTINGS,
        [EnumDescription("Ticket Payment Options")]
        TICKET_PAYMENT_SETTINGS,
        [EnumDescription("Ticket Appeal Options")]
        TICKET_APPEAL_SETTINGS,
        [EnumDescription("General Permit Settings Screen")]
        PERMITS_GENERAL_SETTINGS,
        [EnumDescription("Permit Guest Invites Settings Screen")]
        PERMIT_GUEST_INVITES_SETTINGS,
        [EnumDescription("Permit Request Settings Screen")]
        PERMIT_REQUEST_SETTINGS,
        [EnumDescription("Permit Waitlist Settings Screen")]
        PERMIT_WAITLIST_SETTINGS,
        [EnumDescription("Permit Change Request Settings Screen")]
        PERMIT_CHANGE_REQUEST_SETTINGS,
        [EnumDescription("General Vehicle Settings Screen")]
        VEHICLES_GENERAL_SETTINGS,
        [EnumDescription("Limit Vehicle Change Requests Settings Screen")]
        VEHICLES_LIMIT_VEHICLE_CHANGE_REQUESTS,
        [EnumDescription("General Carpool Settings Screen")]
        CARPOOLS_GENERAL_SETTINGS,
        [EnumDescription("General Tow Settings Screen")]
        TOWS_GENERAL_SETTINGS,
        /// <summary>
        /// The last member has no trailing comma, so adding a screen after it needs a comma added
        /// here, and the new screen would take the value 28.
        /// </summary>
        [EnumDescription("General Pay by Plate Settings Screen")]
        PBP_GENERAL_SETTINGS
    }
}
