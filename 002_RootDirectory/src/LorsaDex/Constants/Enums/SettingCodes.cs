/*
 * Defines the program's catalogue of configurable settings as a single enum, one member per
 * setting, each tagged with three attributes: a display description, a value type from
 * SettingTypes, and a fallback value through System.ComponentModel.DefaultValueAttribute.
 * Attributes are only metadata and run no code, so anything that shows a label, parses a stored
 * value or falls back to a default must read them by reflection on the member's field. Members
 * take implicit consecutive integer values from 0 in declaration order, so a member's position is
 * part of its identity. Groups are marked only by comments; the enum itself is flat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LorsaDex.Constants
{
    /// <summary>
    /// No underlying type or explicit values are given, so the type is int and codes run 0, 1, 2
    /// and on in the order written; default(SettingCodes) is 0, which is INSTANCE_GUID. There is no
    /// Flags attribute, so members are separate codes, not bits to combine. If integer values are
    /// stored anywhere, inserting a member shifts every later one: adding a code after
    /// INSTANCE_GUID would turn CUSTOMER_NAME_1 from 1 into 2.
    /// </summary>
    public enum SettingCodes
    {
        /// <summary>
        /// Ordinal 0, typed GUID, and it carries no DefaultValue attribute, so a reflection lookup
        /// for that attribute on this field finds nothing and any initial value must come from
        /// outside the enum. Because it is 0, an uninitialized SettingCodes field or variable also
        /// reads as this code.
        /// </summary>
        [EnumDescription("System Value (DO NOT MODIFY)")]
        [SettingType(SettingTypes.GUID)]
        INSTANCE_GUID,

        /// <summary>
        /// Ordinal 1. DefaultValue(null) leaves the attribute's Value null, not an empty string, so
        /// a reader falling back to the default for this STRING setting gets null and must handle
        /// it.
        /// </summary>
        [EnumDescription("Customer Name 1")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        CUSTOMER_NAME_1,

        /// <summary>
        /// Same STRING type and null default as CUSTOMER_NAME_1; the two are independent settings,
        /// so either one can be set while the other stays null.
        /// </summary>
        [EnumDescription("Customer Name 2")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        CUSTOMER_NAME_2,

        /// <summary>
        /// Ordinal 3; null by default, so no city is assumed until a value is stored.
        /// </summary>
        [EnumDescription("Default City")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        DEFAULT_CITY,

        /// <summary>
        /// Typed STRING rather than INTEGER, so a stored value keeps its exact text, including any
        /// leading zeros or a dash that an integer parse would lose.
        /// </summary>
        [EnumDescription("Default Zip")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        DEFAULT_ZIP,

        /// <summary>
        /// The default is the three-character string "700", not the number 700, matching the STRING
        /// type; a caller that needs a number must parse it, and a comparison with the int 700
        /// would not match the boxed string.
        /// </summary>
        [EnumDescription("Intelligent Mail Barcode Service Type")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("700")]
        IM_BARCODE_SERVICE_TYPE,

        /// <summary>
        /// Null by default; as a STRING, any digits keep their leading zeros.
        /// </summary>
        [EnumDescription("Intelligent Mail Barcode Mailer ID")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        IM_BARCODE_MAILER_ID,

        /// <summary>
        /// Free text with a null default. The enum declares no allowed values for it, so nothing
        /// here checks what is stored; the disk path and the S3 bucket, region and keys that follow
        /// it are separate settings.
        /// </summary>
        [EnumDescription("The desired location to save new attachments")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ATTACHMENT_STORAGE_OPTION,

        /// <summary>
        /// A disk root kept as plain text; null by default, so no disk location exists until one is
        /// configured.
        /// </summary>
        [EnumDescription("Root directory to save attachments to disk")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ATTACHMENT_DISK_FILE_PATH,

        /// <summary>
        /// First of four S3 settings (bucket, region, access key, secret key), all typed STRING
        /// with a null default.
        /// </summary>
        [EnumDescription("The AWS S3 bucket to use for storing attachments")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ATTACHMENT_AWS_BUCKET_NAME,

        /// <summary>
        /// Held as plain text, so it must already be written in the region form the S3 client
        /// expects; nothing in the enum validates it.
        /// </summary>
        [EnumDescription("The AWS S3 region to use for storing attachments")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ATTACHMENT_AWS_REGION,

        /// <summary>
        /// Credential typed STRING with a null default, the same shape as the bucket and region
        /// settings.
        /// </summary>
        [EnumDescription("The AWS API Access Key to use for storing attachments to S3")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ATTACHMENT_AWS_ACCESS_KEY,

        /// <summary>
        /// Secret half of the S3 key pair; STRING with a null default, set apart from the access
        /// key above.
        /// </summary>
        [EnumDescription("The AWS API Secret Key to use for storing attachments to S3")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ATTACHMENT_AWS_SECRET_KEY,

        /// <summary>
        /// Defaults to a localhost address on a fixed port, so without an override a client looks
        /// for the API server on its own machine.
        /// </summary>
        [EnumDescription("URL to the server for the client API")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("http://localhost:14004")]
        CLIENT_API_SERVER_URL,

        /// <summary>
        /// Public address as text, null by default; kept separate from the client API server
        /// address above, which has a localhost default.
        /// </summary>
        [EnumDescription("The public URL of AIMS Plus")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        AIMSPLUS_PUBLIC_URL,

        /// <summary>
        /// Counted in seconds: the default 3600 is one hour (3600 / 60 = 60 minutes, 60 / 60 = 1
        /// hour). Its companion flag CLIENT_AUTO_LOGOFF_ENABLED defaults to true.
        /// </summary>
        [EnumDescription("The number of seconds in which to automatically logoff inactive clients")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(3600)]
        CLIENT_AUTO_LOGOFF_SECONDS,

        /// <summary>
        /// Boolean companion to the seconds value above; both carry non-null defaults, so the pair
        /// yields usable values even when neither is stored.
        /// </summary>
        [EnumDescription("True/False value that indicates wether a user has the automatic logoff function enabled")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        CLIENT_AUTO_LOGOFF_ENABLED,

        // Accounts Parameters

        [EnumDescription("Default account numbering scheme (NONE, PLATE_STATE, GENERATED_NUMBER")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("NONE")]
        ACCOUNT_AUTO_NUMBER_SCHEME,

        /// <summary>
        /// Default prefix "GN"; by its description it belongs to the GENERATED_NUMBER choice of
        /// ACCOUNT_AUTO_NUMBER_SCHEME, whose own default is the text "NONE".
        /// </summary>
        [EnumDescription("Account numbering scheme GENERATED_NUMBER prefix")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("GN")]
        ACCOUNT_AUTO_NUMBER_SCHEME_GN_PREFIX,

        /// <summary>
        /// Integer cap with default 500; a view bound by it shows at most 500 account transactions
        /// unless the value is raised.
        /// </summary>
        [EnumDescription("Maximum number of Account Transactions to show")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(500)]
        MAX_ACCOUNT_TRANS_DISPLAY,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Display Account Balance Alert")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ACCOUNT_BALANCE_ALERT,

        /// <summary>
        /// Off by default, a flag rather than a list of which characters count.
        /// </summary>
        [EnumDescription("Allow for Special Characters")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ACCOUNT_ALLOW_SPECIAL_CHARACTERS,

        //AccountFees

        [EnumDescription("Allow Account Bill Undo If Payments Exist")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        ALLOW_ACCOUNT_BILL_UNDO_IF_PAYMENTS,

        /// <summary>
        /// Off by default. PERMIT_REFUNDS_TO_OPAY further down is a separate flag, so account fee
        /// refunds and permit refunds each have their own overpayment switch.
        /// </summary>
        [EnumDescription("Default Fee Refunds to Overpayments")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        FEE_REFUNDS_TO_OPAY,

        //AccountContact

        [EnumDescription("When enabled all new contacts added to a permit are copied to the account")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        CONTACTS_PERMIT_ADD_COPY_TO_ACCOUNT,

        /// <summary>
        /// Default true. With CONTACTS_ACCOUNT_EDIT_COPY_TO_PERMIT, also true by default, edits
        /// flow permit to account and account to permit out of the box.
        /// </summary>
        [EnumDescription("When enabled all edits to permit contacts are copied to matching account contacts")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        CONTACTS_PERMIT_EDIT_COPY_TO_ACCOUNT,

        /// <summary>
        /// Reverse direction of the previous flag; the two are independent, so either direction can
        /// be turned off alone.
        /// </summary>
        [EnumDescription("When enabled all edits to account contacts are copied to matching permit contacts")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        CONTACTS_ACCOUNT_EDIT_COPY_TO_PERMIT,

        /// <summary>
        /// Unlike the three contact-copy flags before it, defaults to false, so new permits start
        /// without the account's contacts unless this is turned on.
        /// </summary>
        [EnumDescription("When enabled all account contacts are copied to new permits")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        CONTACTS_NEW_PERMIT_COPY_FROM_ACCOUNT,

        // Accounts (Job Parameters)

        [EnumDescription("Auto Contact Purge Enabled")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        AUTO_CONTACT_PURGE_ENABLED,

        /// <summary>
        /// Defaults to -1 rather than null, so this INTEGER setting always yields an int; a stored
        /// ID replaces the -1.
        /// </summary>
        [EnumDescription("Auto Contact Purge: Contact Type ID")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_CONTACT_PURGE_CONTACTTYPEID,

        /// <summary>
        /// Same -1 default as the contact type ID above; the first purge group is one
        /// false-by-default flag followed by three INTEGER values that each default to -1.
        /// </summary>
        [EnumDescription("Auto Contact Purge: Address Type ID")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_CONTACT_PURGE_ADDRESSTYPEID,

        /// <summary>
        /// Elapsed days, default -1; a negative count can't be confused with a real age in days.
        /// </summary>
        [EnumDescription("Auto Contact Purge: Elapsed Days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_CONTACT_PURGE_DAYS,

        /// <summary>
        /// Second purge group with the same shape: a flag that defaults to false and INTEGER
        /// settings for type, days, retention and ticket status, each defaulting to -1.
        /// </summary>
        [EnumDescription("Auto RO Contact Purge Enabled")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        AUTO_RO_CONTACT_PURGE_ENABLED,

        /// <summary>
        /// Contact type ID for the second group, default -1, kept apart from
        /// AUTO_CONTACT_PURGE_CONTACTTYPEID so the two groups can target different types.
        /// </summary>
        [EnumDescription("Auto RO Contact Purge: Contact Type ID")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_RO_CONTACT_PURGE_CONTACTTYPEID,

        /// <summary>
        /// Elapsed days for the second group, default -1.
        /// </summary>
        [EnumDescription("Auto RO Contact Purge: Elapsed Days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_RO_CONTACT_PURGE_DAYS,

        /// <summary>
        /// Retention days, default -1. Lookups by name go through the identifier, so the
        /// description can change freely, but renaming the member changes what ToString and
        /// Enum.Parse use.
        /// </summary>
        [EnumDescription("Auto RO Contact Purge: Retention Days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_RO_RETENTION_PURGE_DAYS,

        /// <summary>
        /// INTEGER status ID with default -1, the last of the four -1 values in this group.
        /// </summary>
        [EnumDescription("Auto Contact Purge: Ticket Status Type ID")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        AUTO_RO_TICKET_STATUS_PURGE_ID,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Assigns tickets to accounts based on permit numbers")]       
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKETS_ASSIGN_BY_PERMIT_NUMBER,

        /// <summary>
        /// Default true, unlike the permit-number assignment flag just above it.
        /// </summary>
        [EnumDescription("Associate ticketed vehicle to the permit")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        TICKETS_ASSOC_VEH_TO_PERMIT,

//--Start of tickets Parameters--

        [EnumDescription("Default Ticket Description on Reprint to be On or off")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        TICKET_REPRINT_DESCRIPTION,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Enable Auto Ticket Reconciliation")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKET_AUTO_RECONCILIATION,

        /// <summary>
        /// Null by default; held as free text, so the enum does not check that it is a valid date
        /// format string.
        /// </summary>
        [EnumDescription("Ticket Issue Date Format")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        TICKET_ISSUE_DATE_FORMAT,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Displays accuracy radius on the Ticket GPS View")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKETS_ACCURACY_RADIUS_GPS,

        [EnumDescription("Runs the Bills in Ascending Bill Level Order")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKETS_REVERSE_BILL_ORDER,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Turn the automatic uplift either On or off")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKET_AUTOMATIC_UPLIFT,

        /// <summary>
        /// Typed INTEGER but the default is null, so DefaultValueAttribute.Value is null, not 0;
        /// code that unboxes the default straight to int has to test for null first.
        /// </summary>
        [EnumDescription("Tickets Batch Payment Report")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(null)]
        TICKETS_BATCH_PAYMENT_REPORT,

        /// <summary>
        /// Typed BOOLEAN with default false, so it is read as a flag, not as a count.
        /// </summary>
        [EnumDescription("Deliquency Days")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        DELINQUENCY_DAYS,

        /// <summary>
        /// Another INTEGER setting with a null default, handled like the batch payment report
        /// above.
        /// </summary>
        [EnumDescription("Adj Packet Report")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(null)]
        ADJ_PACKET_REPORT,

        /// <summary>
        /// Off by default; ADJ_DAYS_UNDO and UNDO_PARTIAL_ADJ_STATUS below give the day count and
        /// the target status for this same undo.
        /// </summary>
        [EnumDescription("Enable Undo Partial Ticket Adjudication if not paid")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        UNDO_PARTIAL_ADJ,

        /// <summary>
        /// Default 30 days counted from the adjudication decision.
        /// </summary>
        [EnumDescription("Days after Adjudication decision until undo")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(30)]
        ADJ_DAYS_UNDO,

        /// <summary>
        /// Ticket status code with default -1, like the purge IDs, so it is always an integer.
        /// </summary>
        [EnumDescription("Status to change the ticket status for the Automatic Undo Partial Adjudiaction")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        UNDO_PARTIAL_ADJ_STATUS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Prompt for hearing schedule on ticket adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKETS_PROMPT_SCHEDULE_HEARING,

        /// <summary>
        /// Default true, unlike the adjudication flags just before and after it, which both default
        /// to false.
        /// </summary>
        [EnumDescription("Preview Adjudication Letters")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        PREVIEW_ADJ_LETTERS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Allow Adj Level Overrides")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ALLOW_ADJ_LVL_OVERRIDES,

        /// <summary>
        /// Typed DECIMAL with a null default. Its description puts the amount in cents, so a stored
        /// 2500 means 25.00 in currency units (2500 / 100).
        /// </summary>
        [EnumDescription("Default Payment Plan Threshold Amount in cents")]
        [SettingType(SettingTypes.DECIMAL)]
        [DefaultValue(null)]
        PAYMENT_PLAN_DEFAULT_THRESHOLD_AMOUNT,

        /// <summary>
        /// Days a plan may be past due; the default 0 means that with no override a plan gets no
        /// grace period.
        /// </summary>
        [EnumDescription("Number of days a payment plan can be post-due without going into default status")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        PAYMENT_PLAN_GRACE_PERIOD,

        /// <summary>
        /// INTEGER with a null default, the same pattern as the other report settings.
        /// </summary>
        [EnumDescription("Payment Plan Detail Report")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(null)]
        PAYMENT_PLAN_DETAIL_REPORT,

        /// <summary>
        /// Off by default. Below it are two windows, suffixed _1 and _2, each made of a start day,
        /// an end day and a ticket count, all defaulting to 0.
        /// </summary>
        [EnumDescription("Enable Auto Write Off")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        AUTO_WRITE_OFF_ENABLED,

        /// <summary>
        /// Start of window 1 in days, default 0; with start and end both 0 the window covers no
        /// days.
        /// </summary>
        [EnumDescription("Number of issued tickets start days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        AUTO_WRITE_OFF_ISSUED_START_1,

        /// <summary>
        /// End of window 1 in days, default 0.
        /// </summary>
        [EnumDescription("Number of issued tickets end days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        AUTO_WRITE_OFF_ISSUED_END_1,

        /// <summary>
        /// Ticket count for window 1, default 0.
        /// </summary>
        [EnumDescription("Number of issued tickets")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        AUTO_WRITE_OFF_NUM_ISSUED_1,

        /// <summary>
        /// Window 2 repeats window 1's three settings with the suffix _2, each starting at 0.
        /// </summary>
        [EnumDescription("Number of issued tickets start days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        AUTO_WRITE_OFF_ISSUED_START_2,

        /// <summary>
        /// End of window 2 in days, default 0.
        /// </summary>
        [EnumDescription("Number issued tickets end days")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        AUTO_WRITE_OFF_ISSUED_END_2,

        /// <summary>
        /// Ticket count for window 2, default 0.
        /// </summary>
        [EnumDescription("Number of issued tickets")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        AUTO_WRITE_OFF_NUM_ISSUED_2,

// Permitting
    //--Start of Permits Parameters--

        //AccountFees
        [EnumDescription("Default Refunds to Overpayments")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_REFUNDS_TO_OPAY,
        

        /// <summary>
        /// Free text, null by default; the enum sets no separator or format for listing several
        /// types.
        /// </summary>
        [EnumDescription("Cont Disc types shown in the Permit Request Grid")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PERMIT_REQ_CONT_DISC_TYPES,

        /// <summary>
        /// Off by default; PERMIT_REQ_RECEIPT_TEMPLATE below holds the template it refers to.
        /// </summary>
        [EnumDescription("Printable Change Request receipt used iwth Change Request receipts")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_REQ_PRINTABLE_RECEIPT,

        /// <summary>
        /// INTEGER with a null default, so there is no template until one is stored.
        /// </summary>
        [EnumDescription("Report template used for a printable Change Request receit")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(null)]
        PERMIT_REQ_RECEIPT_TEMPLATE,

        //Permit System Searching Paramaters

        [EnumDescription("Gate Card Permit Attribute")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PERMIT_GATE_CARD_ATTRIBUTE,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Use the prorated amount for refunds")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_USE_PRORATED_REFUND,

        /// <summary>
        /// Default true, so vehicles are cleared on a new permit unless this is turned off.
        /// </summary>
        [EnumDescription("Clear the vehicles when a new permit is created")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        PERMIT_CLEAR_VEHICLES,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Ignore availability rules when populating the refund/exchange screen")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_REF_EXCH_NO_AVAIL_RULES,

        /// <summary>
        /// Status is held as a STRING, not an INTEGER ID, with a null default.
        /// </summary>
        [EnumDescription("On Refund Set Permit Status")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ON_REFUND_SET_PERMIT_STATUS,

        /// <summary>
        /// Same shape as the refund status above: STRING with a null default.
        /// </summary>
        [EnumDescription("On Exchange Set Permit Status")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        ON_EXCHANGE_SET_PERMIT_STATUS,

        [EnumDescription("Enable Auto Write Off")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        CLEAR_PERMIT_SPACES,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Enforce Resident Street Permit Sales Using Days Expiring")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        RES_PERMITS_USE_DAYS_EXPIRING,

        /// <summary>
        /// The default is a whole phrase, so code comparing against it must match that exact text,
        /// including its spelling, spacing and case.
        /// </summary>
        [EnumDescription("Resident Street Permit Capacity Type")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("Unique Purchases per Calender Year")]
        RES_PERMITS_CAPACITY_TYPE,

        /// <summary>
        /// INTEGER day count with default 45.
        /// </summary>
        [EnumDescription("Number of days to ")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(45)]
        RES_PERMITS_DAYS_EXP_DISPLAYED,

        /// <summary>
        /// INTEGER with default 365.
        /// </summary>
        [EnumDescription("Unique Purchases per ")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(365)]
        RES_PERMITS_DAYS_UNIQUE_DISPLAYED,

        //Batch Payment Permits

        [EnumDescription("Permits Batch Payment Report")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(null)]
        PERMIT_BATCH_PAYMENT_REPORT,

        // Wait List Parameters

        [EnumDescription("Sort order for permit's wait list")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("FIFO")]
        PERMIT_WAIT_LIST_SORT_ORDER,

        /// <summary>
        /// The default is the text "None", not null, so an unset value still reads as a named
        /// delivery type.
        /// </summary>
        [EnumDescription("Delivery Type for WaitList Letters")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("None")]
        PERMIT_WAIT_LIST_DELIVERY_TYPE,
        
        /// <summary>
        /// Template held as a STRING with a null default, unlike the INTEGER report settings
        /// elsewhere in the enum.
        /// </summary>
        [EnumDescription("Default notification letter report template")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PERMIT_WAIT_LIST_NOTIFICATION_LETTER_TEMPLATE,

        /// <summary>
        /// Same STRING type and null default as the notification template above.
        /// </summary>
        [EnumDescription("Default removal letter report template")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PERMIT_WAIT_LIST_REMOVAL_LETTER_TEMPLATE,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Populate all Wait List on Init")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        POPULATE_WAIT_LIST_ON_INIT,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Group Waiting List By Location")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        WAIT_LIST_BY_LOCATION,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Show all wait list lots or types")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        WAIT_LIST_SHOW_ALL_LOTS_OR_TYPES,

        /// <summary>
        /// Its attribute default is the integer -1.
        /// </summary>
        [EnumDescription("Number of days in which to clear notified wait list entries (null = disabled)")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(-1)]
        WAIT_LIST_CLEAR_NOTIFIED_IN_DAYS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Mark a permit as fulfilled when it is assigned a permit number")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_FULFILL_WITH_PERMIT_NUM,

        // Permit(AIMSWeb)

        [EnumDescription("Auto fulfilled all non-auth permits")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_AUTO_FULFILL_ALL_NON_AUTH_PERMITS,

        /// <summary>
        /// Off by default, like the other auto-fulfil flags.
        /// </summary>
        [EnumDescription("Auto fulfilled all guest invite permits")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_AUTO_FULFILL_ALL_GUEST_INVITE_PERMITS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Auto fulfilled all permits which can be printed online")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_AUTO_FULFILL_ALL_CAN_PRINT_ONLINE,

        /// <summary>
        /// Broadest of the four auto-fulfil flags by its description; all four default to false, so
        /// nothing is fulfilled automatically out of the box.
        /// </summary>
        [EnumDescription("Auto fulfilled all AIMSWeb permits")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PERMIT_AUTO_FULFILL_ALL_PERMITS,

        //Vehicle Paramaters

        [EnumDescription("Default Vehicle Responsibility Resend To DMV Checkbox to Checked")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        VEHICLE_RESP_DEFAULT_RESEND_TO_DMV_CHBX,

        /// <summary>
        /// Default true, like the DMV resend flag before it.
        /// </summary>
        [EnumDescription("Default Vehicle Responsibility Remove Uplifts And Bills to Checked")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        VEHICLE_RESP_DEFAULT_REMOVE_UPL_AND_BILLS_CHBX,

        /// <summary>
        /// Free-text date format with a null default, the same shape as TICKET_ISSUE_DATE_FORMAT.
        /// </summary>
        [EnumDescription("Vehicle Reg. Exp. Date Format")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        VEHICLE_REG_EXP_DATE_FORMAT,

        // AutoNumberScheme

        [EnumDescription("Tow numbering scheme  prefix")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("TW")]
        TOW_AUTO_NUMBER_SCHEME_TW_PREFIX,

        /// <summary>
        /// Default "EV", the event counterpart of the tow prefix "TW" above it.
        /// </summary>
        [EnumDescription("Event numbering scheme  prefix")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("EV")]
        EVENT_AUTO_NUMBER_SCHEME_EV_PREFIX,

        //--Common Parameters

        [EnumDescription("Maximum number of favorite reports to show")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(10)]
        MAX_FAVORITE_REPORTS,

        /// <summary>
        /// Default 100 rows.
        /// </summary>
        [EnumDescription("Maximum number of search results in search grid")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(100)]
        MAX_GRID_SEARCH_RESULTS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Remember the last values used for the search")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        REMEMBER_SEARCH_CRITERIA,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Refresh the pending permits count on the Main screen")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        MAIN_MENU_REFRESH_PENDING_PERMITS,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Refresh the pending adjudication count on the Main screen")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        MAIN_MENU_REFRESH_PENDING_ADJUDICATIONS,

        /// <summary>
        /// All three main-screen refresh flags default to true.
        /// </summary>
        [EnumDescription("Refresh the pending change request count on the Main screen")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        MAIN_MENU_REFRESH_CHANGE_REQUESTS,

        /// <summary>
        /// Off by default, so grid customizations stay available unless this is turned on.
        /// </summary>
        [EnumDescription("Disable Grid Customizations")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        DISABLE_GRID_CUSTOMIZATIONS,

        //--Adjudicatons Screen Settings--

        [EnumDescription("Option to hide the due date field within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_DUE_DATE,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Option to hide the docket date and docket number fields within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_DOCKET,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Option to hide the recommendation field within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_RECOMMENDATION,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Option to hide the hearing scheduler functions within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_HEARINGS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Option to hide the discretionary field within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_DISCRETIONARY,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Option to hide the voting fields within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_VOTING,

        /// <summary>
        /// All seven adjudication hide options default to false, so every field shows until it is
        /// hidden.
        /// </summary>
        [EnumDescription("Option to hide the more info fields within an adjudication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        HIDE_ADJUDICATION_MORE_INFO,

        //--Passwords Paramaters
        [EnumDescription("Enable Strong Passwords")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        STRONG_PASSWORDS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Require Password Change Upon Initial Login")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PASSWORD_CHANGE_INITIAL_LOGIN,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Passwords Are Case Sensitive")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        PASSWORD_CASE_SENSITIVE,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Require Upper Case Characters in Password")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        UPPERCASE,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Require Lower Case Characters in Password")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        LOWERCASE,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Require Numbers in Password")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        NUMBER,

        /// <summary>
        /// Default minimum length 5.
        /// </summary>
        [EnumDescription("Set Min Password Length")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(5)]
        MIN_PASS_LENGTH,

        /// <summary>
        /// Default maximum 12. If both bounds are inclusive, lengths 5 through 12 are allowed,
        /// eight lengths in all (12 - 5 + 1).
        /// </summary>
        [EnumDescription("Set Max Password Length")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(12)]
        MAX_PASS_LENGTH,

        /// <summary>
        /// Warning after 60 days by default.
        /// </summary>
        [EnumDescription("Set Number of days until Warning is given to Change Password ")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(60)]
        PASSWORD_WARNING,

        /// <summary>
        /// Forced change at 90 days; with the 60-day warning above, a user is warned 30 days before
        /// the change (90 - 60).
        /// </summary>
        [EnumDescription("Set Number of days until Password Change is Required")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90)]
        PASSWORD_CHANGE_DAYS,

        /// <summary>
        /// Default 3 failed logins.
        /// </summary>
        [EnumDescription("Set Number of Login Fails before account lockout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(3)]
        LOGIN_FAILS,

        // Development Mode

        [EnumDescription("Development Mode")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        DEV_MODE,

        /// <summary>
        /// Null by default; paired with DEV_MODE, which is off by default.
        /// </summary>
        [EnumDescription("Dev Mode Email User")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        DEV_MODE_EMAIL_USER,

        // Email Receipts

        [EnumDescription("Allow AIMS to automatically CC email responses")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ALLOW_AUTO_CC_EMAILS,

        /// <summary>
        /// Null address by default; paired with ALLOW_AUTO_CC_EMAILS, which is off by default.
        /// </summary>
        [EnumDescription("Email address to use for AIMS Auto CC emails")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        AUTO_CC_APPEAL_EMAIL,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Save emails to primary contact when sending email receipts")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        SAVE_EMAILS_TO_ACCOUNT,

        // Email SMTP

        [EnumDescription("SMTP Client Engine")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(LorsaDex.Email.SMTPClients.TELRINO_CLIENT)]
        SMTP_CLIENT,

        /// <summary>
        /// The SMTP_CLIENT default above is a constant from another type; attribute arguments must
        /// be compile-time constants, so that value is fixed into this attribute when the code is
        /// built. This server setting itself is STRING with a null default.
        /// </summary>
        [EnumDescription("SMTP Server to use for sending emails")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        SMTP_SERVER_ADDRESS,

        /// <summary>
        /// Port kept as a STRING rather than an INTEGER, with a null default, so a caller that
        /// needs a number must parse it and handle null.
        /// </summary>
        [EnumDescription("SMTP port to use for sending emails")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        SMTP_SERVER_PORT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("Email address that emails sent from AIMS will appear to be from")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        SMTP_SERVER_FROM_EMAIL,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("If required, this username will be used to authenticate with the email server")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        SMTP_SERVER_AUTH_USERNAME,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("If required, this password will be used to authenticate with the email server")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        SMTP_SERVER_AUTH_PASSWORD,

        /// <summary>
        /// Unlike the address, port and credentials above, defaults to true rather than null.
        /// </summary>
        [EnumDescription("Filter for Base64 invalid format")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        SMTP_BASE_64_CHECK,

        // Receipt Printing

        [EnumDescription("Default the \"Amount Paid\" value to $0")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ZERO_AMOUNT_PAID,

        /// <summary>
        /// The default is the text "CHAR12"; matching is on the exact stored string.
        /// </summary>
        [EnumDescription("Receipt Number Format (12CHAR, 10CHAR)")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("CHAR12")]
        RECEIPT_NUMBER_FORMAT,

        // Cash Drawer

        [EnumDescription("Method of determining in which payable items are paid")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PAYABLE_ITEMS_SORT,

        // Payments Receive

        [EnumDescription("Allow PAYD payments without num dedn")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        ALLOW_PAYD_PAYMENTS_WO_DEDN,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Require Authorization Number for Card Payments")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        REQUIRE_AUTHORIZATION_NUMBER,

        // Receipt Preferences

        [EnumDescription("Header of the receipt email message sent through AIMS")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        RECEIPT_EMAIL_HEADER,

        /// <summary>
        /// Null by default, like the header above.
        /// </summary>
        [EnumDescription("Footer of the receipt email message sent through AIMS")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        RECEIPT_EMAIL_FOOTER,

        /// <summary>
        /// INTEGER with a default of 0 rather than null, so a plain unbox to int works on its
        /// default.
        /// </summary>
        [EnumDescription("Print Format of the receipt email message sent through AIMS")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        RECEIPT_EMAIL_PRINTFORMATID,

        /// <summary>
        /// Default 25 receipts.
        /// </summary>
        [EnumDescription("Maximum number of Receipts to display")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(25)]
        MAX_RECEIPT_DISPLAY,

        // Report History

        [EnumDescription("Maximum size of report history (in bytes)")]
        [SettingType(SettingTypes.LONG)]
        [DefaultValue(100000000L)]
        REPORT_HISTORY_QUOTA,

        //QuickLetters

        [EnumDescription("Report logo")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue("logo.png")]
        REPORT_LOGO,

        /// <summary>
        /// REPORT_HISTORY_QUOTA above uses 100000000L: the L suffix picks DefaultValueAttribute's
        /// long constructor, so Value is a boxed long that matches its LONG type. Without the
        /// suffix the int overload would box an int, and an unboxing cast to long would throw
        /// InvalidCastException. REPORT_LOGO is an ADMIN_FILE whose default is a file name rather
        /// than null.
        /// </summary>
        [EnumDescription("Default generated quickletters to PDFs")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        QUICKLETTER_PDF,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Defualt generated quickletters to Emails")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        QUICKLETTER_EMAIL,

        //
        // External Interfaces
        //

        //--Realtime interface

        [EnumDescription("Realtime address synchronization")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        REALTIME_ADDRESS_SYNC,

        //--AimsDataExport

        [EnumDescription("External AIMS accounting synchronization")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        EXTERNAL_ACCOUNTING_SYNC,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("External AIMS permit synchronization")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        EXTERNAL_PERMITING_SYNC,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Custom Payroll Interfaces")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        CUSTOM_PAYROLL_INTERFACES,

        //--Tannery Creek LPR Interface

        [EnumDescription("Enable Tannery Creek")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TANNERYCREEK_HDC_ENABLED,

        /// <summary>
        /// Key as a STRING with a null default.
        /// </summary>
        [EnumDescription("API Key for LPR AIMS Client API")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        TANNERYCREEK_CLIENT_API_KEY,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Provide Warning Data to Tannery Creek")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TANNERYCREEK_WARNINGS_ENABLED,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Provide Permits to Tannery Creek")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TANNERYCREEK_PERMITS_ENABLED,

        //--LPR Interface

        [EnumDescription("Enable LPR Sync API")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        LPR_SYNC_API,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("API Key for LPR Sync API")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        LPR_SYNC_API_KEY,

        /// <summary>
        /// Counted in minutes, default 15.
        /// </summary>
        [EnumDescription("Number of minutes to delay emails being sent")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(15)]
        TICKET_DELIVERY_GRACE_PERIOD,

        /// <summary>
        /// INTEGER with a null default.
        /// </summary>
        [EnumDescription("Ticket Delivery Report")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(null)]
        TICKET_DELIVERY_REPORT,


        /// <summary>
        /// Default 365 days.
        /// </summary>
        [EnumDescription("Number of days to keep LPR Hit Data")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(365)]
        LPR_PURGE_HITS,

        /// <summary>
        /// Default 365 days.
        /// </summary>
        [EnumDescription("Number of days to keep LPR Read Meta Data")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(365)]
        LPR_PURGE_READ_META_DATA,

        /// <summary>
        /// Images are kept 30 days by default against 365 for hits and metadata, so images are the
        /// first of the three to age out.
        /// </summary>
        [EnumDescription("Number of days to keep LPR Read Images")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(30)]
        LPR_PURGE_READ_IMAGES,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Timestamp LPR Images")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        LPR_TIMESTAMP_IMAGES,

        /// <summary>
        /// Default true.
        /// </summary>
        [EnumDescription("Send Not Enforced Hits to AIMS Mobile")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(true)]
        LPR_SEND_NOT_ENFORCED_HITS,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Send Permits with Location in both Type and Location Files")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        LPR_SEND_BOTH_TYPE_LOC,

        //--External Authentication
        [EnumDescription("External AIMS user authentication")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        EXTERNAL_USER_AUTHENTICATION,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("External AIMS user authentication type")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        EXTERNAL_USER_AUTHENTICATION_TYPE,

        //--LDAP Settings
        [EnumDescription("LDAP URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_URL,

        /// <summary>
        /// Null by default, like every other LDAP text setting in this block.
        /// </summary>
        [EnumDescription("LDAP SERVER")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_SERVER,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP HOST")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_HOST,

        /// <summary>
        /// Port stored as a STRING with a null default, like the SMTP port.
        /// </summary>
        [EnumDescription("LDAP PORT")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_PORT,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP AUTHENTICATION TYPE")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_AUTH,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP BASEDN")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_BASEDN,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP USERDN")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_USERDN,

        /// <summary>
        /// Prefix and suffix are two separate settings, each null by default.
        /// </summary>
        [EnumDescription("LDAP USERDN PREFIX")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_USERDN_PREFIX,

        /// <summary>
        /// Null by default; it pairs with the prefix above.
        /// </summary>
        [EnumDescription("LDAP USERDN SUFFIX")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_USERDN_SUFFIX,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("LDAP: Use Advanced User Format as Base DN")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        INTERFACE_LDAP_USERDNASBASEDN,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("LDAP: Use Advanced User Format as Username")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        INTERFACE_LDAP_USERDNASUSERNAME,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("LDAP: User Advanced User Format for Filter")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        INTERFACE_LDAP_USERDNFORFILTER,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP Username")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_USERNAME,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP PASS")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_PASS,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP FILTER")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_FILTER,

        /// <summary>
        /// Null by default; the filter prefix and suffix follow the same pattern as the user DN
        /// pair.
        /// </summary>
        [EnumDescription("LDAP FILTER PREFIX")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_FILTER_PREFIX,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("LDAP FILTER SUFFIX")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_FILTER_SUFFIX,

        /// <summary>
        /// Off by default; the member name is used as written.
        /// </summary>
        [EnumDescription("LDAP: Filter uses a dynamic username")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        INTERFACE_LDAP_FILERUSERNAME,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("LDAP ATTRIBUTE")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_LDAP_ATTRIBUTE,

        /// <summary>
        /// Off by default, so the LDAP setup reads as untested until this is set.
        /// </summary>
        [EnumDescription("LDAP TESTED")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        INTERFACE_LDAP_TESTED,

        //--Shibboleth Settings
        [EnumDescription("Shibboleth Branding Message")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("Shibboleth Authentication")]
        INTERFACE_SHIBBOLETH_BRANDING_MESSAGE,

        /// <summary>
        /// Defaults to an empty string, not null, unlike the LDAP settings above; a check for null
        /// alone would let this value through.
        /// </summary>
        [EnumDescription("Shibboleth URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("")]
        INTERFACE_SHIBBOLETH_URL,

        /// <summary>
        /// Empty-string default, the same as the URL above.
        /// </summary>
        [EnumDescription("Shibboleth NetId")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("")]
        INTERFACE_SHIBBOLETH_NETID,

        /// <summary>
        /// Empty-string default rather than null.
        /// </summary>
        [EnumDescription("Shibboleth Secret")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("")]
        INTERFACE_SHIBBOLETH_SECRET,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Shibboleth Hash Check")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        INTERFACE_SHIBBOLETH_HASH_CHECK,

        //--Remote Attachments

        [EnumDescription("View Remote Attachments")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        VIEW_REMOTE_ATTACHMENTS,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("Remote Attachments URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        REMOTE_ATTACHMENTS_URL,

        //SOLSAVIA Settings

        [EnumDescription("SOLSAVIA ADDR URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_SOLSAVIA_ADDR_URL,

        /// <summary>
        /// Timeout with default 90000; the same figure is the default for each interface timeout in
        /// this block.
        /// </summary>
        [EnumDescription("SOLSAVIA ADDR Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_SOLSAVIA_ADDR_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("SOLSAVIA EMP URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_SOLSAVIA_EMP_URL,

        /// <summary>
        /// Default 90000.
        /// </summary>
        [EnumDescription("SOLSAVIA EMP Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_SOLSAVIA_EMP_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("SOLSAVIA OHMS URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_SOLSAVIA_OHMS_URL,

        /// <summary>
        /// Default 90000.
        /// </summary>
        [EnumDescription("SOLSAVIA OHMS Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_SOLSAVIA_OHMS_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("SOLSAVIA Auth URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_SOLSAVIA_AUTH_URL,

        /// <summary>
        /// Default 90000.
        /// </summary>
        [EnumDescription("SOLSAVIA Auth Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_SOLSAVIA_AUTH_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("SOLSAVIA EMAIL URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_SOLSAVIA_EMAIL_URL,

        /// <summary>
        /// Default 90000.
        /// </summary>
        [EnumDescription("SOLSAVIA EMAIL Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_SOLSAVIA_EMAIL_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("SOLSAVIA ConvertID URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_SOLSAVIA_CONV_URL,

        /// <summary>
        /// Default 90000.
        /// </summary>
        [EnumDescription("SOLSAVIA ConvertID Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_SOLSAVIA_CONV_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("Brock Auth URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_BROCK_AUTH_URL,

        /// <summary>
        /// Key as a STRING with a null default.
        /// </summary>
        [EnumDescription("Brock Auth Key")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_BROCK_AUTH_KEY,

        /// <summary>
        /// Default 90000, the same as the interface timeouts above.
        /// </summary>
        [EnumDescription("Brock Auth Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_BROCK_AUTH_TIMEOUT,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("IDCORE URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_IDCORE_URL,

        /// <summary>
        /// Default 90000.
        /// </summary>
        [EnumDescription("IDCORE Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_IDCORE_TIMEOUT,

        //GURFEED Settings

        [EnumDescription("The last day that the Gurfeed Export ran")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(1)]
        GURFEED_LAST_RAN_DAY,

        /// <summary>
        /// Batch index starts at 1, not 0, like GURFEED_LAST_RAN_DAY above it; both are INTEGER
        /// values.
        /// </summary>
        [EnumDescription("The Gurfeed last batch number index")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(1)]
        GURFEED_LAST_BATCH_INDEX,

        //Demographic Export Settings

        [EnumDescription("WelneVan Demographic Batch Last Run Date")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("2010;2;1;0;0;0")]
        WELNEVAN_DEMOGRAPHIC_LAST_RAN,

        /// <summary>
        /// Uses the same default text as WELNEVAN_DEMOGRAPHIC_LAST_RAN: six semicolon-separated
        /// integer fields held as a STRING. Each last-run setting is stored apart from the others.
        /// </summary>
        [EnumDescription("WelneVan Demographic Batch Last Run Date For Public")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("2010;2;1;0;0;0")]
        WELNEVAN_DEMOGRAPHIC_LAST_RAN_PUBLIC,

        /// <summary>
        /// Third last-run setting with the same default text, so all three start equal and can
        /// diverge once each one is updated.
        /// </summary>
        [EnumDescription("WelneVan Demographic Batch Last Run Date For WelneVan")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("2010;2;1;0;0;0")]
        WELNEVAN_DEMOGRAPHIC_LAST_RAN_WELNEVAN,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING URL")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_UI_HOUSING_URL,

        /// <summary>
        /// Default 90000, the same as the other interface timeouts.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING Timeout")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90000)]
        INTERFACE_UI_HOUSING_TIMEOUT,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING USER")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_UI_HOUSING_USER,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING PASS")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_UI_HOUSING_PASS,

        /// <summary>
        /// STRING with a null default; each session has its own setting.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING FALL SESSION")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_UI_HOUSING_FALL_SESSION,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING SUMMER SESSION")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_UI_HOUSING_SUMMER_SESSION,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("WELNEVAN HOUSING SPRING SESSION")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        INTERFACE_UI_HOUSING_SPRING_SESSION,

        //Enforcement Data Collectors
                
            //Demo Passdata Collector

            [EnumDescription("Enable Demo Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DEMO_PDC_ENABLED,

            /// <summary>
            /// Refresh every 15 minutes by default.
            /// </summary>
            [EnumDescription("Minutes to refresh Demo Pass Data Collector")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            DEMO_PDC_REFRESH,

            //Demo Stalldata Collector

            [EnumDescription("Enable Demo Stall Data Collector")]
                [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DEMO_SDC_ENABLED,

            /// <summary>
            /// Refresh every 15 minutes by default, the same as the demo pass collector.
            /// </summary>
            [EnumDescription("Minutes to refresh Demo Stall Data Collector")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            DEMO_SDC_REFRESH,

            //Demo Hitdata Collector

            [EnumDescription("Enable Demo Hit Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DEMO_HDC_ENABLED,

            /// <summary>
            /// Default 60 minutes, four times the 15-minute default of the other two demo
            /// collectors (60 / 15 = 4).
            /// </summary>
            [EnumDescription("Minutes to refresh Demo Hit Data Collector")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            DEMO_HDC_REFRESH,

            //Dpt-Stall Datacollector

            [EnumDescription("Enable DPT Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DPT_SDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in DPT SDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DPT_SDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default; kept separate from the verbose flag above, so each kind of logging
            /// is switched on its own.
            /// </summary>
            [EnumDescription("Enable logging in DPT SDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DPT_SDC_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes between queries.
            /// </summary>
            [EnumDescription("Minutes between DPT SDC Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            DPT_SDC_MINUTES,

            /// <summary>
            /// Token as a STRING with a null default.
            /// </summary>
            [EnumDescription("DPT Stall Data Collector Token")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_SDC_TOKEN,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("DPT Stall Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_SDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("DPT Stall Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_SDC_PASSWORD,

            /// <summary>
            /// Null by default, so the collector has no address until one is stored.
            /// </summary>
            [EnumDescription("DPT Stall Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_SDC_URL,

            //Dpt-Pass Datacollector

            [EnumDescription("Enable DPT Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DPT_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in DPT PDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DPT_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in DPT PDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            DPT_PDC_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between DPT PDC Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            DPT_PDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("DPT Pass Data Collector Token")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_PDC_TOKEN,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("DPT Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_PDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("DPT Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_PDC_PASSWORD,

            /// <summary>
            /// Null by default.
            /// </summary>
            [EnumDescription("DPT Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            DPT_PDC_URL,

            //Telepark Passdata Collector

            [EnumDescription("Enable Telepark Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            TELE_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Telepark PDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            TELE_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Telepark PDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            TELE_PDC_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between Telepark PDC Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            TELE_PDC_MINUTES,

            /// <summary>
            /// INTEGER with a default of 0.
            /// </summary>
            [EnumDescription("Telepark Pass Data Collector Grace Period")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(0)]
            TELE_PDC_GRACE_PERIOD,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Telepark Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            TELE_PDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Telepark Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            TELE_PDC_PASSWORD,

            /// <summary>
            /// Null by default.
            /// </summary>
            [EnumDescription("Telepark Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            TELE_PDC_URL,

            //PassPORT-Stall Datacollector

            [EnumDescription("Enable Passport Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PASS_SDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Passport SDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PASS_SDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Passport SDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PASS_SDC_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between Passport SDC Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            PASS_SDC_MINUTES,

            /// <summary>
            /// Key as a STRING with a null default.
            /// </summary>
            [EnumDescription("Passport Stall Data Collector API Key")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PASS_SDC_API_KEY,

            /// <summary>
            /// Unlike most collector URLs, which default to null or an empty string, this one
            /// defaults to a full address.
            /// </summary>
            [EnumDescription("Passport Stall Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("http://easypparking.com/apps/v2/server/opmgmt/api/partner_index.php")]
            PASS_SDC_URL,

            //passPORT-Pass Datacollector

            [EnumDescription("Enable Passport Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PASS_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Passport PDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PASS_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Passport PDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PASS_PDC_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between Passport PDC Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            PASS_PDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Passport Pass Data Collector API Key")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PASS_PDC_API_KEY,

            /// <summary>
            /// Same default address as the stall collector URL above, so both point to one endpoint
            /// until either is changed.
            /// </summary>
            [EnumDescription("Passport Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("http://easypparking.com/apps/v2/server/opmgmt/api/partner_index.php")]
            PASS_PDC_URL,

            //Parkeon Stalldata Collector

            [EnumDescription("Enable Parkeon Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_SDC_ENABLED,

            /// <summary>
            /// Default 120 minutes.
            /// </summary>
            [EnumDescription("Minutes to refresh Parkeon Stall Data Collector")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(120)]
            PARKEON_SDC_REFRESH,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Parkeon SDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_SDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Parkeon SDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_SDC_LOGS_ENABLED,

            /// <summary>
            /// Null by default.
            /// </summary>
            [EnumDescription("Parkeon Stall Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PARKEON_SDC_URL,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Parkeon Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PARKEON_SDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Parkeon Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PARKEON_SDC_PASSWORD,

            /// <summary>
            /// Default 90, a thousandth of the 90000 used by the interface timeouts earlier (90000
            /// / 1000 = 90).
            /// </summary>
            [EnumDescription("Parkeon Pass Data Collector Timeout")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(90)]
            PARKEON_SDC_TIMEOUT,

            /// <summary>
            /// Default true.
            /// </summary>
            [EnumDescription("Parkeon Pass Data Collector Enforce")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(true)]
            PARKEON_SDC_ENFORCE,

            /// <summary>
            /// INTEGER with a default of 45.
            /// </summary>
            [EnumDescription("Parkeon Pass Data Collector Sleep")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(45)]
            PARKEON_SDC_SLEEP,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable Genetec Hit Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            GENETEC_HDC_ENABLED,

            /// <summary>
            /// Default 0, while the other collector refresh and query intervals default to positive
            /// minute counts.
            /// </summary>
            [EnumDescription("Minutes to refresh Genetec Hit Data Collector")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(0)]
            GENETEC_HDC_REFRESH,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Genetec HDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            GENETEC_HDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Genetec HDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            GENETEC_HDC_LOGS_ENABLED,

            /// <summary>
            /// Import directory path as text, null by default.
            /// </summary>
            [EnumDescription("Path of the import directory for Genetec HDC")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            GENETEC_HDC_IMPORT_PATH,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("API Key for Genetec HDC")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            GENETEC_HDC_API_KEY,
            /// <summary>
            /// The four export flags starting here default to true, while the collector's own
            /// enable flag defaults to false.
            /// </summary>
            [EnumDescription("Enable Pay By Plate Data Export Genetec HDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(true)]
            GENETEC_HDC_PAY_BY_PLATE_EXPORT,

            /// <summary>
            /// Default true.
            /// </summary>
            [EnumDescription("Enable Permit by Type Data Export Genetec HDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(true)]
            GENETEC_HDC_PERMITS_BY_TYPE_EXPORT,

            /// <summary>
            /// Default true.
            /// </summary>
            [EnumDescription("Enable Permit by Location Data Export Genetec HDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(true)]
            GENETEC_HDC_PERMITS_BY_LOC_EXPORT,

            /// <summary>
            /// Default true.
            /// </summary>
            [EnumDescription("Enable Vehicle Warning Data Export Genetec HDC")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(true)]
            GENETEC_HDC_VEHICLE_WARNINGS_EXPORT,

            //S-Park Pass Data Collector

            [EnumDescription("Enable S-Park Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            SPARK_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in S-Park Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            SPARK_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in S-Park Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            SPARK_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between S-Park Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            SPARK_PDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("S-Park Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            SPARK_PDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("S-Park Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            SPARK_PDC_PASSWORD,

            /// <summary>
            /// Defaults to an empty string rather than null.
            /// </summary>
            [EnumDescription("S-Park Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            SPARK_PDC_URL,

            /// <summary>
            /// City ID defaults to -1, so it is always an integer.
            /// </summary>
            [EnumDescription("S-Park Pass Data Collector City ID")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(-1)]
            SPARK_PDC_CITY_ID,

            //Cale Pass Data Collector

            [EnumDescription("Enable Cale Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            CALE_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Cale Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            CALE_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Cale Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            CALE_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between Cale Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            CALE_PDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Cale Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            CALE_PDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Cale Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            CALE_PDC_PASSWORD,

            /// <summary>
            /// Empty-string default, so a null check alone would not catch an unset URL.
            /// </summary>
            [EnumDescription("Cale Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            CALE_PDC_URL,

            //Cale Stall Data Collector

            [EnumDescription("Enable Cale Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            CALE_SDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Cale Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            CALE_SDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Cale Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            CALE_SDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 60 minutes.
            /// </summary>
            [EnumDescription("Minutes between Cale Stall Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(60)]
            CALE_SDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Cale Stall Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            CALE_SDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Cale Stall Data Collector password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            CALE_SDC_PASSWORD,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("Cale Stall Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            CALE_SDC_URL,
            
            //Metric-Stall Datacollector
            
            [EnumDescription("Enable Metric Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            METRIC_SDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Metric Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            METRIC_SDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Metric Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            METRIC_SDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes, shorter than the 60-minute default of several other collectors.
            /// </summary>
            [EnumDescription("Minutes between Metric Stall Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            METRIC_SDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Metric Stall Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            METRIC_SDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Metric Stall Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            METRIC_SDC_PASSWORD,
            
            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("Metric Stall Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            METRIC_SDC_URL,
            
            
            //Whoosh-Pass Datacollector
            
            [EnumDescription("Enable Whoosh Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            WHOOSH_PDC_ENABLED,
            
            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Whoosh Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            WHOOSH_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Whoosh Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            WHOOSH_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between Whoosh Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            WHOOSH_PDC_MINUTES,

            /// <summary>
            /// The member name is WHOOSH_PDC_REQUESTER; code refers to it by that identifier,
            /// whatever the description says.
            /// </summary>
            [EnumDescription("Whoosh Pass Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            WHOOSH_PDC_REQUESTER,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("Whoosh Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            WHOOSH_PDC_URL,

            //PARKEON-Pass Datacollector
            [EnumDescription("Enable PARKEON Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in PARKEON Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in PARKEON Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between PARKEON Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            PARKEON_PDC_MINUTES,

            /// <summary>
            /// Also named REQUESTER in the identifier; STRING with a null default.
            /// </summary>
            [EnumDescription("PARKEON Pass Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PARKEON_PDC_REQUESTER,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKEON Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKEON_PDC_URL,

            //PARKEON_V2-Pass Datacollector
            [EnumDescription("Enable PARKEON_V2 Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_V2_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in PARKEON_V2 Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_V2_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in PARKEON_V2 Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_V2_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable bulk batch refresh in PARKEON_V2 Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKEON_V2_PDC_BULK_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between PARKEON_V2 Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            PARKEON_V2_PDC_MINUTES,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("PARKEON_V2 Pass Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PARKEON_V2_PDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("PARKEON_V2 Pass Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            PARKEON_V2_PDC_PASSWORD,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKEON_V2 Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKEON_V2_PDC_URL,

            /// <summary>
            /// 0L picks DefaultValueAttribute's long constructor to match the LONG type, so the
            /// default unboxes to long; it starts at 0 before any initialization is recorded.
            /// </summary>
            [EnumDescription("PARKEON_V2 Last Initialized")]
            [SettingType(SettingTypes.LONG)]
            [DefaultValue(0L)]
            PARKEON_V2_PDC_INITIALIZED,

            //Honk-Pass Datacollector

            [EnumDescription("Enable Honk Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            HONK_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Honk Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            HONK_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Honk Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            HONK_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between Honk Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            HONK_PDC_MINUTES,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("Honk Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            HONK_PDC_URL,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Honk Pass Data Collector Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            HONK_PDC_USERNAME,

            /// <summary>
            /// STRING with a null default.
            /// </summary>
            [EnumDescription("Honk Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            HONK_PDC_PASSWORD,

            //Pango-Pass Datacollector

            [EnumDescription("Enable Pango Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PANGO_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in Pango Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PANGO_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in Pango Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PANGO_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between Pango Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            PANGO_PDC_MINUTES,

            /// <summary>
            /// Empty-string default; no credential settings appear in this group.
            /// </summary>
            [EnumDescription("Pango Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PANGO_PDC_URL,

            //PayByPhone-Pass Datacollector
            [EnumDescription("Enable PayByPhone Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PAYBYPHONE_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in PayByPhone Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PAYBYPHONE_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in PayByPhone Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PAYBYPHONE_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between PayByPhone Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            PAYBYPHONE_PDC_MINUTES,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PayByPhone Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PAYBYPHONE_PDC_URL,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PayByPhone Pass Data Collector Host Name")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PAYBYPHONE_PDC_HOST_NAME,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PayByPhone Pass Data Collector Vendor UID")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PAYBYPHONE_PDC_VENDOR_UID,

            /// <summary>
            /// Empty-string default, unlike most collector usernames, which default to null.
            /// </summary>
            [EnumDescription("PayByPhone Pass Data Collector User")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PAYBYPHONE_PDC_USER,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PayByPhone Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PAYBYPHONE_PDC_PASSWORD,

            /// <summary>
            /// Grace value with a default of 5.
            /// </summary>
            [EnumDescription("PayByPhone Pass Data Collector Grace Period")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(5)]
            PAYBYPHONE_PDC_GRACE,
            
            /// <summary>
            /// Off by default; the only setting for this collector, with no URL, interval or
            /// credentials.
            /// </summary>
            [EnumDescription("Enable MacKay Pass DataCollector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            MACKAY_PDC_ENABLED,

            //Parkmobile-Passdata Collector

            [EnumDescription("Enable PARKMOBILE Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKMOBILE_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in PARKMOBILE Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKMOBILE_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in PARKMOBILE Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKMOBILE_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between PARKMOBILE Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            PARKMOBILE_PDC_MINUTES,

            /// <summary>
            /// First credential pair, marked by the _1 suffix; empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Pass Data Collector Username 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_PDC_USERNAME_1,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Pass Data Collector Password 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_PDC_PASSWORD_1,

            /// <summary>
            /// Second credential pair, told apart from the first only by the _2 suffix in the
            /// member name.
            /// </summary>
            [EnumDescription("PARKMOBILE Pass Data Collector Username 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_PDC_USERNAME_2,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Pass Data Collector Password 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_PDC_PASSWORD_2,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_PDC_URL,

            /// <summary>
            /// User agent text, empty by default.
            /// </summary>
            [EnumDescription("PARKMOBILE Pass Data Collector User Agent")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_PDC_USER_AGENT,

            //Parkmobile-Stalldata Collector

            [EnumDescription("Enable PARKMOBILE Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKMOBILE_SDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in PARKMOBILE Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKMOBILE_SDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in PARKMOBILE Stall Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            PARKMOBILE_SDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between PARKMOBILE Stall Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            PARKMOBILE_SDC_MINUTES,

            /// <summary>
            /// First credential pair, suffix _1; empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Stall Data Collector Username 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_SDC_USERNAME_1,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Stall Data Collector Stallword 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_SDC_PASSWORD_1,

            /// <summary>
            /// Second credential pair, identified by the _2 suffix.
            /// </summary>
            [EnumDescription("PARKMOBILE Stall Data Collector Username 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_SDC_USERNAME_2,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Stall Data Collector Stallword 1")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_SDC_PASSWORD_2,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Stall Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_SDC_URL,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("PARKMOBILE Stall Data Collector User Agent")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            PARKMOBILE_SDC_USER_AGENT,

            //RTB-Passdata Collector

            [EnumDescription("Enable RTB Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            RTB_PDC_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable logging in RTB Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            RTB_PDC_LOGS_ENABLED,

            /// <summary>
            /// Off by default.
            /// </summary>
            [EnumDescription("Enable verbose logging in RTB Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            RTB_PDC_VERBOSE_LOGS_ENABLED,

            /// <summary>
            /// Default 15 minutes.
            /// </summary>
            [EnumDescription("Minutes between RTB Pass Data Collector Queries")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            RTB_PDC_MINUTES,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("RTB Pass Data Collector Client")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            RTB_PDC_CLIENT,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("RTB Pass Data Collector Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            RTB_PDC_PASSWORD,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("RTB Pass Data Collector URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            RTB_PDC_URL,

            //HotSpot Parameters

            [EnumDescription("Enable HotSpot Pass Data Collector")]
            [SettingType(SettingTypes.BOOLEAN)]
            [DefaultValue(false)]
            HOTSPOT_PASS_COLLECTOR_ENABLED,

            /// <summary>
            /// Token with an empty-string default.
            /// </summary>
            [EnumDescription("HotSpot Pass Data Collector Token")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            HOTSPOT_PASS_COLLECTOR_TOKEN,

            //AIMS Payment Gateways

            [EnumDescription("Trust Commerce Payment Gateway Username")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            TRUSTCOMMERCE_PG_USERNAME,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("Trust Commerce Payment Gateway Password")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            TRUSTCOMMERCE_PG_PASSWORD,

            /// <summary>
            /// Empty-string default, like every text setting for this gateway.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Terminal ID")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_TERMINALID,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Terminal Type")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_TERMINALTYPE,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Origin ID")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_ORIGIN_ID,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Dev Key")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_DEVKEY,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Server URL")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_SERVERURL,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Operator ID")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_OPERATORID,

            /// <summary>
            /// Empty-string default.
            /// </summary>
            [EnumDescription("One Card Payment Gateway PIN")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue("")]
            ONECARD_PG_PIN,

            /// <summary>
            /// Expiration in minutes, default 15; the gateway's one INTEGER setting.
            /// </summary>
            [EnumDescription("One Card Payment Gateway Expiration Minutes")]
            [SettingType(SettingTypes.INTEGER)]
            [DefaultValue(15)]
            ONECARD_PG_EXPIRATION_MINUTES,

            //Realtime Interface

            [EnumDescription("Security password for the realtime interface")]
            [SettingType(SettingTypes.STRING)]
            [DefaultValue(null)]
            REALTIME_PASSWORD,

        //Send to Mobile Formats

        [EnumDescription("Handheld Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default, unlike REPORT_LOGO, which defaults to a file name.
        /// </summary>
        [EnumDescription("Handheld Casio Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_CASIO_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Zebra Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_ZEBRA_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Permit Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_PERMIT_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Casio Permit Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_CASIO_PERMIT_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Zebra Permit Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_ZEBRA_PERMIT_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Permit Report Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_PERMIT_REPORT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Tow Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_TOW_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Casio Tow Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_CASIO_TOW_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Zebra Tow Print Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_ZEBRA_TOW_PRINT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("Handheld Report Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        HANDHELD_REPORT_FORMAT,

        /// <summary>
        /// ADMIN_FILE with a null default.
        /// </summary>
        [EnumDescription("AIMS Mobile Report Format")]
        [SettingType(SettingTypes.ADMIN_FILE)]
        [DefaultValue(null)]
        AIMS_MOBILE_REPORT_FORMAT,


        //Server-AIMS Sync Paramaters
        [EnumDescription("Enable Server AIMS Sync")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        SERVER_SYNC_ENABLED,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Enable verbose logging in Server AIMS Sync")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        SERVER_SYNC_VERBOSE_LOGS_ENABLED,

        /// <summary>
        /// Default 60 minutes between runs.
        /// </summary>
        [EnumDescription("Minutes between create handheld files")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(60)]
        SYNC_CREATE_HH_MINUTES,

        //-System notifications--

        [EnumDescription("Days worth of logs we keep")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90)]
        SYNC_LOG_KEEP_DAYS,

        /// <summary>
        /// Default 30 days, a third of the 90 days for SYNC_LOG_KEEP_DAYS above it.
        /// </summary>
        [EnumDescription("Days worth of aims sync logs we keep")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(30)]
        AIMS_WEB_SYNC_LOG_KEEP_DAYS,

        /// <summary>
        /// Default 14 days.
        /// </summary>
        [EnumDescription("Days worth of afp data files to keep")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(14)]
        AFP_DATA_KEEP_DAYS,

        /// <summary>
        /// Default 60 days.
        /// </summary>
        [EnumDescription("Days worth of afp log files to keep")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(60)]
        AFP_LOG_KEEP_DAYS,

        /// <summary>
        /// INTEGER with a default of 0.
        /// </summary>
        [EnumDescription("Age of timing data in days to be deleted when the system process runs")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(0)]
        TIMING_KEEP_DAYS,

        /// <summary>
        /// Default 90 days.
        /// </summary>
        [EnumDescription("Age of sent emails in days to be deleted when the system process runs")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(90)]
        SENT_EMAILS_KEEP_DAYS,

        //AIMS Web
        [EnumDescription("Maximum number of concurrent sessions allowed via the web")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(100)]
        WEB_MAX_CONCURRENT_SESSIONS,

        /// <summary>
        /// Minutes of inactivity, default 10.
        /// </summary>
        [EnumDescription("Maximum number of minutes of inactivity before a session is considered abandoned")]
        [SettingType(SettingTypes.INTEGER)]
        [DefaultValue(10)]
        WEB_SESSION_LIFETIME,

        /// <summary>
        /// Null by default.
        /// </summary>
        [EnumDescription("Public URL for AIMS Web")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        WEB_PUBLIC_URL,

        /// <summary>
        /// The default is one string of three semicolon-separated patterns, each ending in an
        /// asterisk; splitting on ';' gives three entries.
        /// </summary>
        [EnumDescription("Violations affected by call in")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("B1*;F1*;A4*")]
        CALL_IN_VIOLATIONS,

        /// <summary>
        /// The default is a fixed phrase of text, so matching it needs the exact stored wording.
        /// </summary>
        [EnumDescription("Use all reserved lots")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue("ALL RESERVED AREAS")]
        CALL_IN_ALL_LOTS,

        //--Credit card logging parameters--
        [EnumDescription("Enable Credit Card Transaction Logging")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ENABLE_CC_LOGGING,

        /// <summary>
        /// Off by default.
        /// </summary>
        [EnumDescription("Enable Credit Card Swipe Test Mode")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        ENABLE_CC_TEST_MODE,

        //PayConex
        [EnumDescription("PayConex Account Number")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PAYCONEX_ACCOUNT_NUMBER,

        /// <summary>
        /// STRING with a null default.
        /// </summary>
        [EnumDescription("PayConex API Access Key")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        PAYCONEX_API_ACCESS_KEY,

        // Court Dates Assignment
        [EnumDescription("Assign Court Date")]
        [SettingType(SettingTypes.BOOLEAN)]
        [DefaultValue(false)]
        TICKET_ASSIGN_COURT_DATE,

        /// <summary>
        /// Held as a STRING with a null default rather than as a date type.
        /// </summary>
        [EnumDescription("Next Court Date")]        
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        TICKET_NEXT_COURT_DATE,

        /// <summary>
        /// Kept separate from TICKET_NEXT_COURT_DATE, so the raw value and its formatted form are
        /// two settings that must be updated together.
        /// </summary>
        [EnumDescription("Formatted Next Court Date")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        TICKET_FORMATTED_NEXT_COURT_DATE,

        /// <summary>
        /// STRING with a null default; the text is not parsed as a date by the enum.
        /// </summary>
        [EnumDescription("AU Payroll Year Start Date")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        AU_PAYROLL_YEAR_START,

        /// <summary>
        /// The trailing comma after the last member is legal, so a new member can be added below it
        /// without touching this line; adding at the end is also the only place that leaves every
        /// earlier member's integer value unchanged.
        /// </summary>
        [EnumDescription("AU Payroll Year End Date")]
        [SettingType(SettingTypes.STRING)]
        [DefaultValue(null)]
        AU_PAYROLL_YEAR_END,
    }
}
