/*
 * Declares three enums: keys for ticketer settings, the kinds of timing log entry, and the
 * categories that transaction codes are grouped into. The second and third enums give each member
 * a readable label through the EnumDescription attribute. None of the members set an explicit
 * value, so C# numbers each one from zero in the order it is declared. Adding, removing or
 * reordering a member therefore changes the integer behind every member after it.
 */
namespace LorsaDex.Constants
{
    /// <summary>
    /// Each member names one configurable ticketer option. Its integer value is its position in the
    /// list, so TICKETER_3_SUPPORT is 0, ISSUER_PASSWORD is 1 and MAX_VIOLATIONS is 11. There are
    /// 126 members, so LPR_PLATE_SEARCH_API_KEY is 125. Append new keys at the end so that the
    /// existing numbers stay the same.
    /// </summary>
    public enum TicketerSettings
    {
        TICKETER_3_SUPPORT,
        ISSUER_PASSWORD,
        ISSUER_SIGNATURE,
        PERMIT_NUMBER,
        PERMIT_SEARCH,
        LOCATION_PRECINCT,
        LOCATION_METER_NUMBER,
        METER_IN_TIMING,
        LOCATION_BLOCK_NUMBER,
        LOCATION_DIRECTION,
        VIOLATION_BY_LAW,
        MAX_VIOLATIONS,
        REMEMBER_VIOLATIONS,
        VEHICLE_MODEL,
        VEHICLE_COLOR,
        VEHICLE_BODY_TYPE,
        VEHICLE_YEAR,
        VEHICLE_YEAR_FORMAT,
        PLATE_TYPE,
        ALLOW_PLATE_STATE_VIN,
        VEHICLE_REGISTRATION_EXPIRATION_DATE,
        REG_EXP_DATE_FORMAT,
        /// <summary>
        /// Each _OPT key comes right after the key of the same name without the suffix, so the two
        /// stay next to each other in the list.
        /// </summary>
        VEHICLE_REGISTRATION_EXPIRATION_DATE_OPT,
        VEHICLE_VIN4,
        VEHICLE_VIN4_OPT,
        TICKET_PUBLIC_COMMENTS,
        /// <summary>
        /// Each _COPY key sits right after the comment key it pairs with, for both the public and
        /// private comments.
        /// </summary>
        TICKET_PUBLIC_COMMENTS_COPY,
        TICKET_PRIVATE_COMMENTS,
        TICKET_PRIVATE_COMMENTS_COPY,
        TICKET_CPI_OPTION,
        TICKET_CPI_BEFORE_PRINT,
        VEHICLE_STEM_1,
        VEHICLE_STEM_2,
        USE_BARCODE,
        SPLIT_TICKETS,
        REISSUE_TICKETS,
        USE_ORIGINAL_ISSUE_DATE_ON_REISSUED_TICKETS,
        DATE_FORMAT,
        INCLUDE_CODE_IN_VIOL_DESCRIPTION,
        DOUBLE_ENTER_PERMIT,
        DOUBLE_ENTER_PLATE,
        SEND_ALL_VEHICLES,
        SEND_NO_VEHICLES,
        TICKETER_VOIDS,
        TICKETER_VOIDS_AS_PENDING,
        TOW_MODULE,
        TOW_VOIDS,
        TOW_COMPANY,
        VEHICLE_CONDITION,
        VEHICLE_CONTENTS,
        TOW_COMMENTS,
        STATUSID,
        DISPLAY_ACTIVE_TOWS,
        DISPLAY_STATUS,
        PRINT_TOWS,
        TOW_SERIAL_NUMBER,
        LOT_UTILIZATION,
        LOT_WEATHER,
        LOT_CONDITION,
        LOT_COMMENT,
        FIELD_NOTES,
        FIELD_NOTES_CREATION_DATE,
        FIELD_NOTE_TEXT,
        FIELD_NOTES_GUID,
        CASE_NUMBER,
        CASE_NUMBER_PREFIX,
        TOWED_TO,
        POS_PERMITS,
        PERMIT_VOIDS,
        POS_CRCD_ENABLED,
        POS_CRCD_PAYMENT_GATEWAY,
        POS_CRCD_TEST_MODE,
        POS_CRCD_MERCHANT_ID,
        POS_CRCD_REG_KEY,
        USE_QR_CODE,
        AIMSWEB_URL,
        STALLS_ENABLED,
        PARKEON_STALLS_ENABLED,
        PARKEON_STALLS_USERNAME,
        PARKEON_STALLS_PASSWORD,
        PARKEON_STALLS_URL,
        WHOOSH_ENABLED,
        WHOOSH_REQUESTER,
        WHOOSH_URL,
        PASSES_ENABLED,
        HITS_ENABLED,
        HITS_LIMIT_DATA,
        HITS_LIMIT_HOURS,
        AUDIO_NOTES_DISABLED,
        VIDEOS_DISABLED,
        NEW_TOW_PROMPT,
        TICKET_COPY_PROMPT,
        ISSUE_ANOTHER_TICKET_PROMPT,
        TIME_STAMP_PHOTOS,
        AIS_MODE,
        VEH_LOOKUP_DISABLED,
        VEH_LOOKUP_DISABLED_IN_TOWS,
        REALTIME_LOOKUP_ERROR,
        REALTIME_LOOKUP_NO_VEHICLE_FOUND_WARNING,
        WARNING_IF_PERMIT_NOT_FOUND,
        VEH_LOOKUP_INFO_DISABLED,
        VEH_LOOKUP_CONTACT,
        VEH_LOOKUP_WARNINGS_DISABLED,
        VEH_LOOKUP_TICKETS_DISABLED,
        VEH_LOOKUP_TOWS_DISABLED,
        VEH_LOOKUP_INCLUDE_CLOSED_TICKETS,
        VEH_LOOKUP_INCLUDE_CLOSED_TICKETS_RANGE,
        VEH_LOOKUP_PERMITS_DISABLED,
        VEH_LOOKUP_TIMING_DISABLED,
        VEH_LOOKUP_PASSES_DISABLED,
        VEH_STALLS_ASSIGN_METER,
        VEH_STALLS_ASSIGN_STREET,
        VEH_STALLS_ASSIGN_TIMING,
        PING_FREQUENCY_OVERRIDE,
        PING_FREQUENCY_MINUTES,
        PING_ACCURACY_OVERRIDE,
        PING_ACCURACY_METERS,
        RESTRICT_LOCATION_INPUT,
        RESTRICT_PUBLIC_COMMENT_INPUT,
        DELIVERY_AIMS_MOBILE,
        /// <summary>
        /// The four AMF_DELIVER_BY members form a group of delivery choices: print, email, both, or
        /// none.
        /// </summary>
        AMF_DELIVER_BY_PRINT,
        AMF_DELIVER_BY_EMAIL,
        AMF_DELIVER_BY_PRINT_EMAIL,
        AMF_DELIVER_BY_NONE,
        LPR_PLATE_SEARCH_ENABLED,
        /// <summary>
        /// The trailing comma after the last member is legal in C#, so a new key can be appended on
        /// the next line without changing this one.
        /// </summary>
        LPR_PLATE_SEARCH_API_KEY,
    }

    /// <summary>
    /// Gives the timing log operations the values ADD = 0, REM = 1 and CLR = 2. The readable label
    /// for each comes from the attribute above it, not from the short member name.
    /// </summary>
    public enum TimingLogEntryType
    {
        [EnumDescription("Add Entry")]
        ADD,
        [EnumDescription("Remove Entry")]
        REM,
        [EnumDescription("Clear All")]
        CLR
    }

    /// <summary>
    /// Most categories come in pairs, where an R_ member names the reverse of the category without
    /// the prefix. ISSUE, PAYMENT and ADJUSTMENT are listed first, followed by their three
    /// reverses. From ADJUDICATE onward, each reverse comes straight after its forward category.
    /// EDIT, EVENT and EXPORT_EVENTS have no R_ counterpart.
    /// </summary>
    public enum TransactionCodeCategories
    {
        [EnumDescription("Issue Transactions")]
        ISSUE,
        [EnumDescription("Payment Transactions")]
        PAYMENT,
        [EnumDescription("Adjustment Transactions")]
        ADJUSTMENT,
        [EnumDescription("Reverse Issue Transactions")]
        R_ISSUE,
        [EnumDescription("Reverse Payment Transactions")]
        R_PAYMENT,
        [EnumDescription("Reverse Adjustment Transactions")]
        R_ADJUSTMENT,
        [EnumDescription("Edit Transactions")]
        EDIT,
        [EnumDescription("Event Transaction")]
        EVENT,
        [EnumDescription("Adjudicate Transactions")]
        ADJUDICATE,
        [EnumDescription("Reverse Adjudicate Transactions")]
        R_ADJUDICATE,
        /// <summary>
        /// The text in this label is kept exactly as written, since the label is the string this
        /// member carries.
        /// </summary>
        [EnumDescription("Adjuducate Events")]
        ADJUDICATE_EVENTS,
        [EnumDescription("Reverse Adjudicate Events")]
        R_ADJUDICATE_EVENTS,
        [EnumDescription("Void Transactions")]
        VOID,
        [EnumDescription("Reverse Void Transactions")]
        R_VOID,
        [EnumDescription("Void Events")]
        VOID_EVENTS,
        [EnumDescription("Reverse Void Events")]
        R_VOID_EVENTS,
        [EnumDescription("Ticket Bill Events")]
        TBILL_EVENTS,
        [EnumDescription("Reverse Ticket Bill Events")]
        R_TBILL_EVENTS,
        [EnumDescription("Refund Transactions")]
        REFUND,
        [EnumDescription("Reverse Refund Transactions")]
        R_REFUND,
        [EnumDescription("Write Off Transactions")]
        WRITEOFF,
        [EnumDescription("Reverse Write Off Transactions")]
        R_WRITEOFF,
        [EnumDescription("Permit Bill Events")]
        PBILL_EVENTS,
        [EnumDescription("Reverse Permit Bill Events")]
        R_PBILL_EVENTS,
        [EnumDescription("Audit Events")]
        AUDIT_EVENT,
        [EnumDescription("Reverse Audit Events")]
        R_AUDIT_EVENT,
        [EnumDescription("Account Bill Events")]
        ABILL_EVENTS,
        [EnumDescription("Reverse Account Bill Events")]
        R_ABILL_EVENTS,
        [EnumDescription("Event Bill Events")]
        EBILL_EVENTS,
        [EnumDescription("Reverse Event Bill Events")]
        R_EBILL_EVENTS,
        /// <summary>
        /// This is the last member, with value 31, and it is the only export category. Appending
        /// after it leaves all earlier values unchanged.
        /// </summary>
        [EnumDescription("Exports")]
        EXPORT_EVENTS
    }
}
