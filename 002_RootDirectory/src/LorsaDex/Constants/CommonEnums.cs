/*
 * Defines integer-backed enumerations for settings, surcharges, sync log entries, scheduled system
 * processes, ticket adjudication, billing, delivery, exports, statuses, voids and payment
 * gateways, plus one byte-backed Flags enum. Most members carry an EnumDescription text, and some
 * carry further attributes. Those attributes only fix arguments here and take effect only where
 * code reads them by reflection. All but three enums give each member an explicit number, so
 * reordering lines keeps values stable, but renumbering a member changes what any stored or
 * exchanged integer means. Casting an integer with no matching member to any of these enums does
 * not throw, so code converting raw numbers needs Enum.IsDefined or a range check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorsaDex.Constants {
	#region Setting Types
	/// <summary>
	/// Eight members are numbered 0 through 7 without gaps and without attributes, so unlike most
	/// enums here none has an EnumDescription text. A new member should take 8, because reusing a
	/// number would make two names share one value.
	/// </summary>
	public enum SettingTypes : int {
		BOOLEAN = 0,
		DATETIME = 1,
		INTEGER = 2,
		DECIMAL = 3,
		LONG = 4,
		GUID = 5,
		ADMIN_FILE = 6,
		STRING = 7,
	}
	#endregion

	#region Surcharge Types
	public enum SurchargeTypes : int	{
		/// <summary>
		/// MANUAL is 0, so a default-initialised SurchargeTypes field or a zeroed integer reads as
		/// MANUAL.
		/// </summary>
		[EnumDescription("Manual")]
		MANUAL = 0, 
		[EnumDescription("By Ticket")]
		TICKET = 1, 
		[EnumDescription("By Violation")]
		VIOLATION = 2
	}
	#endregion

	#region Sync Log Types
		/// <summary>
		/// Twenty-five members are numbered 0 through 24, and every description is distinct, so
		/// mapping a description back to its member is unambiguous here, unlike in TicketStatuses.
		/// </summary>
		public enum SyncLogTypes : int	{
			[EnumDescription("AIMS Sync (Server)")]
			SERVER_AIMS_SYNC = 0,
			[EnumDescription("Tickdown Monitor")]
			TICKDOWN = 1,
			[EnumDescription("Tickup Monitor")]
			TICKUP = 2,
			[EnumDescription("Ticket Issued")]
			TICKET_ISSUED = 3,
			[EnumDescription("Ticket Image")]
			TICKET_IMAGE = 4,
			[EnumDescription("Ticket Attachment")]
			TICKET_ATTACHMENT = 5,
			[EnumDescription("Ticket Signature")]
			TICKET_SIGNATURE = 6,
			[EnumDescription("Ticket Private Comment")]
			TICKET_PRIVATE_COMMENT = 7,
			[EnumDescription("Ticket Voided")]
			TICKET_VOID = 8,
			[EnumDescription("Tow Issued")]
			TOW_ISSUED = 9,
			[EnumDescription("Tow Image")]
			TOW_IMAGE = 10,
			[EnumDescription("Tow Void")]
			TOW_VOID = 11,
			[EnumDescription("Vehicle Timing Added")]
			TIMING_ADD = 12,
			[EnumDescription("Vehicle Timing Removed")]
			TIMING_REMOVED = 13,
			[EnumDescription("Lot Survey Added")]
			LOT_SURVEY_ADDED = 14,
			[EnumDescription("Lot Survey Removed")]
			LOT_SURVEY_REMOVED = 15,
			[EnumDescription("Field Note Added")]
			FIELD_NOTE_ADDED = 16,
			[EnumDescription("Field Note Removed")]
			FIELD_NOTE_REMOVED = 17,
			[EnumDescription("Lookup Permit")]
			LOOKUP_PERMIT = 18,
			[EnumDescription("Lookup Vehicle")]
			LOOKUP_VEHICLE = 19,
			[EnumDescription("Lookup Warning")]
			LOOKUP_WARNING = 20,
			[EnumDescription("Duplicate Permit Timing")]
			DUP_PERMIT_TIMING = 21,
			[EnumDescription("Permit Issued")]
			PERMIT_ISSUED = 22,
			[EnumDescription("Permit Void")]
			PERMIT_VOID = 23,
			[EnumDescription("Permit Validation")]
			PERMIT_VALIDATION = 24
		}
	#endregion

	#region System Process Types
		/// <summary>
		/// Each of the 36 members, numbered 0 through 35, carries a SystemProcessTypeAttrib group,
		/// a description and an AIMSCmdSwitch string, and no two switch texts are equal, so a
		/// switch identifies exactly one member. Groups are interleaved across the numbers: ticket,
		/// permit, account, system, event and carpool entries alternate. Sorting by value therefore
		/// does not group them; selecting a group means reading the SystemProcess argument.
		/// </summary>
		public enum SystemProcessesTypes : int
		{
			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Assign Skeletal Payments"), AIMSCmdSwitch("/skeletals")]
			ASSIGN_SKELETAL_PAYMENTS = 0,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Check Payment Plan Statuses"), AIMSCmdSwitch("/payplan")]
			UPDATE_PAYMENT_PLAN_STATUSES = 1,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Undo Partial Adjudications if balance not paid (only runs if enabled in Admin)"), AIMSCmdSwitch("/undo_partial_adj")]
			UNDO_PARTIAL_ADJ = 2,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Recalculate Automatic Uplifts"), AIMSCmdSwitch("/uplifts")]
			RECALCULATE_AUTOMATIC_UPLIFTS = 3,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Run Ticket Billing Surcharges"), AIMSCmdSwitch("/bill_surch")]
			RUN_TICKET_BILLING_SURCHARGES = 4,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Generate Billing Letters"), AIMSCmdSwitch("/bill_ticket_letters")]
			GENERATE_BILLING_LETTERS = 5,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Recalculate Warnings Codes"), AIMSCmdSwitch("/warnings")]
			RECALCULATE_WARNING_CODES = 6,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Generate New Permit Invoices"), AIMSCmdSwitch("/permit_invoices")]
			GENERATE_PERMIT_INVOICES = 7,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Default Permits With Unpaid Invoices"), AIMSCmdSwitch("/default_unpaid_permit_invoices")]
			DEFAULT_PERMITS_WITH_UNPAID_INVOICES = 8,

			/// <summary>
			/// A switch text need not echo its member name: RUN_PERMIT_STATUS_CHG_RULES (9) uses
			/// /permit_expire and ASSIGN_SKELETAL_PAYMENTS (0) uses /skeletals. Finding a member
			/// from a switch has to go through the attribute value rather than a transformation of
			/// the name.
			/// </summary>
			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Run Permit Status Change Rules"), AIMSCmdSwitch("/permit_expire")]
			RUN_PERMIT_STATUS_CHG_RULES = 9,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Clear Expired Spaces"), AIMSCmdSwitch("/clear_expired_spaces")]
			CLEAR_EXPIRED_SPACES = 10,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Clear Notified Wait List Entries as Defined in Admin"), AIMSCmdSwitch("/clear_notified_wait_entries")]
			CLEAR_NOTIFIED_WAITLIST_ENTRIES = 11,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Clear Expired Inventory Permits"), AIMSCmdSwitch("/clear_expired_inventory")]
			CLEAR_EXPIRED_INVENTORY_PERMITS = 12,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Auto Purge Contact Information (only runs if enabled in Admin)"), AIMSCmdSwitch("/purge_contacts")]
			AUTO_PURGE_CONTACT_INFO = 13,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Auto Purge RO Contact Information (only runs if enabled in Admin)"), AIMSCmdSwitch("/purge_ro_contacts")]
			AUTO_PURGE_RO_CONTACT_INFO = 14,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Generate Permit Billing Letters"), AIMSCmdSwitch("/bill_permit_letters")]
			GENERATE_PERMIT_BILLING_LETTERS = 15,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Auto Write Off Tickets (only runs if enabled in Admin)"), AIMSCmdSwitch("/auto_ticket_write_off")]
			AUTO_WRITE_OFF_TICKETS = 16,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Auto Write Off Correctable Tickets (only runs if enabled in Admin)"), AIMSCmdSwitch("/correctable_ticket_reconciliation")]
			TICKET_CORRECTABLE_RECONCILIATION = 17,

			[SystemProcess(SystemProcessTypeAttrib.ACCOUNT), EnumDescription("Generate Account Billing Letters"), AIMSCmdSwitch("/bill_account_letters")]
			GENERATE_ACCOUNT_BILL_LETTERS = 18,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Process New Beacon Payroll"), AIMSCmdSwitch("/beacon_payroll_new")]
			BEACON_PAYROLL_NEW = 19,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Process Updates to Beacon Payroll"), AIMSCmdSwitch("/beacon_payroll_update")]
			BEACON_PAYROLL_UPDATE = 20,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge Old Web Sessions"), AIMSCmdSwitch("/purge_web_sessions")]
			PURGE_WEB_SESSIONS = 21,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge Server Sync Log Entries"), AIMSCmdSwitch("/purge_sync_log")]
			PURGE_SYNC_LOG = 22,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge Aims Web Sync Log Entries"), AIMSCmdSwitch("/purge_aims_web_sync_log")]
			PURGE_AIMS_WEB_SYNC_LOG = 23,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge Old AFP File Entries"), AIMSCmdSwitch("/purge_afp_files")]
			PURGE_AFP_FILES = 24,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge AIMS Mobile Timing Data"), AIMSCmdSwitch("/purge_timing_data")]
			PURGE_TIMING_DATA = 25,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge Old Sent Emails"), AIMSCmdSwitch("/purge_sent_emails")]
			PURGE_SENT_EMAILS = 26,

			[SystemProcess(SystemProcessTypeAttrib.EVENT), EnumDescription("Generate Event Bill Letters"), AIMSCmdSwitch("/bill_event_letters")]
			GENERATE_EVENT_BILL_LETTERS = 27,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Auto Close User Batches"), AIMSCmdSwitch("/auto_close_user_batches")]
			AUTO_CLOSE_USER_BATCHES = 28,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Process Overdue Adjudications"), AIMSCmdSwitch("/process_overdue_adjudications")]
			PROCESS_OVERDUE_ADJUDICATIONS = 29,

			[SystemProcess(SystemProcessTypeAttrib.TICKET), EnumDescription("Process AMP Escalation"), AIMSCmdSwitch("/process_amp_escalation")]
			PROCESS_AMP_ESCALATION = 30,

			[SystemProcess(SystemProcessTypeAttrib.CARPOOL), EnumDescription("Suspend Past Grace Open Carpools"), AIMSCmdSwitch("/suspend_old_open_carpools")]
			SUSPEND_OLD_OPEN_CARPOOLS = 31,

			[SystemProcess(SystemProcessTypeAttrib.CARPOOL), EnumDescription("Suspend Past Grace Pending Payment Carpools"), AIMSCmdSwitch("/suspend_old_paymt_pend_carpools")]
			SUSPEND_OLD_PEND_CARPOOLS = 32,

			[SystemProcess(SystemProcessTypeAttrib.SYSTEM), EnumDescription("Purge LPR Data"), AIMSCmdSwitch("/purge_lpr_data")]
			PURGE_LPR_DATA = 33,

			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Process Vehicle Change Requests"), AIMSCmdSwitch("/process_vehicle_change_requests")]
			VEHICLE_CHANGE_REQUESTS = 34,

			/// <summary>
			/// The description asks for this process to run before VEHICLE_CHANGE_REQUESTS, which
			/// has the lower value 34, so numeric order is not a run order. The trailing comma
			/// after this last member is legal C#.
			/// </summary>
			[SystemProcess(SystemProcessTypeAttrib.PERMIT), EnumDescription("Send Vehicle Change Request Emails (requires AIMS Web Admin setup) - works best if run before Process Vehicle Change Requests"), AIMSCmdSwitch("/send_vehicle_change_request_emails")]
			SEND_VEHICLE_CHANGE_REQUEST_EMAILS = 35,
		}

		/// <summary>
		/// Six groups are numbered implicitly by position, PERMIT = 0 through CARPOOL = 5.
		/// Inserting a name anywhere but the end shifts every later number. Among these enums it
		/// appears only as the SystemProcess attribute argument.
		/// </summary>
		public enum SystemProcessTypeAttrib
		{ PERMIT, TICKET, ACCOUNT, EVENT, SYSTEM, CARPOOL };
	#endregion

	#region Ticket Adjudication Types
		/// <summary>
		/// LocksTicketFromNewAdj takes one boolean, or two for PENDING alone. APPROVED, REDUCE and
		/// DEFAULT pass true, while DENIED and PARTIAL pass false. What those flags mean is settled
		/// by the code that reads the attribute, so editing an argument changes behaviour only
		/// through that reader.
		/// </summary>
		public enum TicketAdjTypes : int
		{
			[EnumDescription("Adjudication Pending"), LocksTicketFromNewAdj(false, true)]
			PENDING = 0,
			[EnumDescription("Adjudication Approved"), LocksTicketFromNewAdj(true)]
			APPROVED = 1,
			[EnumDescription("Adjudication Denied"), LocksTicketFromNewAdj(false)]
			DENIED = 2,
			[EnumDescription("Adjudication Partially Approved"), LocksTicketFromNewAdj(false)]
			PARTIAL = 3,
			[EnumDescription("Adjudication Partially Approved - Ticket Reduced"), LocksTicketFromNewAdj(true)]
			REDUCE = 4,
			/// <summary>
			/// DEFAULT is a legal member name because C# keywords are case-sensitive. The same name
			/// also appears in TicketStatuses, and PENDING appears in TicketEvents and
			/// TicketVoidTypes, so these names must always be qualified by their enum type.
			/// </summary>
			[EnumDescription("Adjudication Defaulted - Partial Adjudication Undone"), LocksTicketFromNewAdj(true)]
			DEFAULT = 5
		};
		#endregion

	#region Ticket Adjudication Delivery Types
		/// <summary>
		/// Numbering differs from TicketDeliveryOptions even though both enums have EMAIL and NONE.
		/// EMAIL is 2 here and 1 there, so casting TicketDeliveryOptions.EMAIL through int into
		/// this enum yields PHONE; only NONE = 3 lines up.
		/// </summary>
		public enum TicketAdjDeliveryTypes : int
		{
			[EnumDescription("Mail")]
			MAIL = 0,
			[EnumDescription("Phone")]
			PHONE = 1,
			[EnumDescription("Email")]
			EMAIL = 2,
			[EnumDescription("None")]
			NONE = 3
		};
	#endregion

	#region Ticket Bill Addr Requ Options
		public enum TicketBillAddrRequ : int
		{
			[EnumDescription("Primary Valid Account Address")]
			ACCOUNT = 0,
			[EnumDescription("Primary Valid Vehicle Address")]
			VEHICLE = 1,
			[EnumDescription("Valid Address in Order")]
			CUSTOM = 2,
			/// <summary>
			/// BEST_EFFORT is 3 here, while TicketBillEmailTypes.BEST_EFFORT, with the identical
			/// description text, is 4. The two enums cannot be converted into each other by number.
			/// </summary>
			[EnumDescription("Best Effort: Vehicle or Account")]
			BEST_EFFORT = 3
		}

	#endregion

	#region Ticket Bill Check Options
		/// <summary>
		/// The descriptions name a modulus of 7, 9 or 10, but the numeric value is not that
		/// modulus: MOD10 is 2 and MOD7 is 0. Code needing the divisor has to map the member rather
		/// than cast it to int.
		/// </summary>
		public enum TicketBillCheckTypes : int
		{
			[EnumDescription("Mod 7")]
			MOD7 = 0,
			[EnumDescription("Mod 9")]
			MOD9 = 1,
			[EnumDescription("Mod 10")]
			MOD10 = 2
		}
	#endregion

	#region Ticket Bill Email Options
		public enum TicketBillEmailTypes : int
		{
			[EnumDescription("Vehicle Primary Contact Only")]
			VEHICLE_PRIMARY_CONTACT_ONLY = 0,
			[EnumDescription("Account Primary Contact Only")]
			ACCOUNT_PRIMARY_CONTACT_ONLY = 1,
			[EnumDescription("Best Effort: Vehicle Contacts Only")]
			BEST_EFFORT_VEHICLE_ONLY = 2,
			[EnumDescription("Best Effort: Account Contacts Only")]
			BEST_EFFORT_ACCOUNT_ONLY = 3,
			[EnumDescription("Best Effort: Vehicle or Account")]
			BEST_EFFORT = 4
		}
	#endregion

	#region Ticket Bill Send Options
		/// <summary>
		/// NONE is 0, so an unset field of this type reads as NONE. Values 1 through 5 each name
		/// the channel combination given in their description.
		/// </summary>
		public enum TicketBillSendingOptions : int
		{
			[EnumDescription("None")]
			NONE = 0,
			[EnumDescription("Hard Copy Only")]
			HARD_COPY_ONLY = 1,
			[EnumDescription("Email Only")]
			EMAIL_COPY_ONLY = 2,
			[EnumDescription("Hard Copy And Email Always")]
			HARD_COPY_AND_EMAIL = 3,
			[EnumDescription("Hard Copy or Email")]
			HARD_COPY_OR_EMAIL = 4,
			[EnumDescription("Email Copy or Address")]
			EMAIL_COPY_OR_ADDRESS = 5
		}
	#endregion

	#region Ticket Bill Sorts
		/// <summary>
		/// The trailing comma after ZIPCODE is allowed, and a member added next would take 3.
		/// </summary>
		public enum TicketBillSorts : int
		{
			[EnumDescription("By Name (Last, First)")]
			NAME = 0,
			[EnumDescription("By Account Number")]
			ACCOUNTNUMBER = 1,
			[EnumDescription("By Zip Code")]
			ZIPCODE = 2,
		}

	#endregion

	#region Ticket Delivery
		public enum TicketDeliveryOptions : int 
		{
			[EnumDescription("Print")]
			PRINT=0,
			[EnumDescription("Email")]
			EMAIL=1,
			[EnumDescription("Print and Email")]
			PRINT_AND_EMAIL=2,
			[EnumDescription("None")]
			NONE=3
		}

		/// <summary>
		/// QUEUED is 0, so a zeroed or default status reads as QUEUED until something assigns
		/// COMPLETE (1) or ERROR (2).
		/// </summary>
		public enum TicketDeliveryStatuses : int 
		{
			[EnumDescription("Queued")]
			QUEUED=0,
			[EnumDescription("Complete")]
			COMPLETE=1,
			[EnumDescription("Error")]
			ERROR=2
		}
	#endregion

	#region Ticket Event Atomization
		public enum TicketEvents : int
		{
			[EnumDescription("Issuance")]
			ISSUANCE = 0,
			[EnumDescription("Billing")]
			BILLING = 1,
			[EnumDescription("Pending")]
			PENDING = 2
		}
	#endregion

	#region Ticket Export Types
	
	/// <summary>
	/// Forty-three members are numbered 0 through 42, each with a distinct description. This is a
	/// plain int enum, not Flags, so one value names exactly one export kind, and OR-ing two
	/// members produces an unrelated value rather than a combination; for example, DMV_EXPORT (4) |
	/// AIMS_TICKET_EXPORT (1) gives 5, which is TICKET_JOURNALIZE.
	/// </summary>
	public enum TicketExports : int
	{
		[EnumDescription("Exports handheld tickets to an external system")]
		AIS_TICKET_EXPORT = 0,
		[EnumDescription("Exports all tickets to an external system")]
		AIMS_TICKET_EXPORT = 1,
		[EnumDescription("Exports tickets for Collections")]
		COLLECTIONS_EXPORT = 2,
		[EnumDescription("Exports tickets which have been modified post-collections")]
		COLLECTIONS_UPDATE = 3,
		[EnumDescription("Exports tickets for DMV lookup")]
		DMV_EXPORT = 4,
		[EnumDescription("Exports outstanding tickets to an external system for reconcilliation")]
		TICKET_JOURNALIZE = 5,
		[EnumDescription("Exports ticket charges to Banner")]
		TICKET_BANNER = 6,
		[EnumDescription("Exports ticket additions to Hold")]
		TICKET_HOLD_ADDITION = 7,
		[EnumDescription("Exports ticket releases to Hold")]
		TICKET_HOLD_RELEASE = 8,
		[EnumDescription("Banner Ticket Hold Added")]
		BANNER_TICKET_HOLD = 9,
		[EnumDescription("Banner Ticket Hold Released")]
		BANNER_TICKET_RELEASE = 10,
		[EnumDescription("New York Scofflaw Added")]
		NY_SCOFFLAW_ADDED = 11,
		[EnumDescription("New York Scofflaw Released")]
		NY_SCOFFLAW_RELEASED = 12,
		[EnumDescription("Exports ticket voids")]
		VOID_EXPORT = 13,
		[EnumDescription("Exports ticket adjudications")]
		ADJUDICATION_EXPORT = 14,
		[EnumDescription("Exports tickets for MTO plate denial")]
		MTO_PLATE_DENIAL = 15,
		[EnumDescription("Allows for duplicates of the MTO plate denial data to be sent")]
		MTO_PLATE_DENIAL_DUP = 16,
		[EnumDescription("Indicates that the ticket is also managed externally from the system")]
		EXTERNAL_TICKET = 17,
		[EnumDescription("Indicates that the ticket was previously voided via the voids import")]
		KQ_VOID_IMPORT = 18,
		[EnumDescription("Exports ticket to AR")]
		AR_EXPORT = 19,
		[EnumDescription("Payroll Export")]
		PAYROLL_EXPORT = 20,
		[EnumDescription("Exports Eligible Tickets")]
		ELIGIBLE_TICKET_EXPORT = 21,
		[EnumDescription("Tier 1 Collections")]
		COLLECTIONS_TIER1 = 22,
		[EnumDescription("Tier 1 Collections Update")]
		UPDATE_COLLECTIONS_TIER1 = 23,
		[EnumDescription("Tier 2 Collections")]
		COLLECTIONS_TIER2 = 24,
		[EnumDescription("Tier 2 Collections Update")]
		UPDATE_COLLECTIONS_TIER2 = 25,
		[EnumDescription("Tier 1 Release")]
		RELEASE_TIER1 = 26,
		[EnumDescription("Issued")]
		PB_ISSUED = 27,
		[EnumDescription("Issued Uplift")]
		PB_ISSUED_UPL = 28,
		[EnumDescription("Issued NSF")]
		PB_ISSUED_NSF = 29,
		[EnumDescription("Waived")]
		PB_WAIVED = 30,
		[EnumDescription("Credit")]
		PB_CREDIT = 31,
		[EnumDescription("Adjustment")]
		PB_ADJUST = 32,
		[EnumDescription("Writeoff")]
		PB_WRITEOFF = 33,
		[EnumDescription("Adjusted NSF")]
		PB_ADJUST_NSF = 34,
		[EnumDescription("OBSARIX Attourney General Export")]
		OBSARIX_AR_EXPORT = 35,
		[EnumDescription("OBSARIX Payroll Recall")]
		OBSARIX_PAYROLL_RECALL = 36,
		[EnumDescription("LDRP Amount")]
		LDRP_AMOUNT = 37,
		[EnumDescription("LDRP Warrant Received")]
		LDRP_WARRANT_RECV = 38,
		[EnumDescription("LDRP Warrant Sent")]
		LDRP_WARRANT_SENT = 39,
		[EnumDescription("LDRP Offset")]
		LDRP_OFFSET = 40,
		[EnumDescription("Exports ticket to MARS/MAUI")]
		WELNEVAN_MM_EXPORT = 41,
		[EnumDescription("Exports ticket to BRS")]
		SOLSAVIA_BRS_TICKET_EXPORT = 42
	};
	#endregion

	#region Ticket Overview Controls
		/// <summary>
		/// The 33 members have no explicit numbers, so txtTicketNumber is 0, cboAgency is 6 and
		/// solrazoRegExp is 32. Inserting or moving a line renumbers everything after it. ToString
		/// returns the member name verbatim and case-sensitively, so cboAgency.ToString() gives
		/// "cboAgency".
		/// </summary>
		public enum TicketOverviewControls : int
		{
			txtTicketNumber,
			txtTicketStatus,
			dteIssueDate,
			teIssueTime,
			cboBadgeNumber,
			txtUnitId,
			cboAgency,
			cboCPI,
			cboPublicComments,
			cboPrivateComments,
			txtMeter,
			txtBlock,
			cboDirection,
			cboLocation,
			txtPlateNumber,
			cboPlateState,
			cboPlateType,
			txtVIN,
			txtPermitNumber,
			txtYear,
			cboMake,
			cboModel,
			txtVIN4,
			cboColor,
			cboBodyType,
			dteRegExp,
			txtRegNum,
			txtDMVName,
			dteChalkDate,
			teChalkTime,
			txtElapsedTime,
			cboPrecinct,
			solrazoRegExp
		};
	#endregion

	#region Ticket Status Types
		/// <summary>
		/// OPEN is bit 1 and FROZEN is bit 2, so OPEN_FROZEN is 3 = OPEN | FROZEN, and a value with
		/// neither bit is CLOSED (0). Because CLOSED is 0, HasFlag(CLOSED) is true for every value,
		/// so being closed has to be tested as (value &amp; OPEN) == 0. For example, for 2, (2
		/// &amp; 1) is 0, so it is closed, and (2 &amp; 2) is nonzero, so it is frozen.
		/// </summary>
		[Flags]
		public enum TicketStatusTypes : byte
		{
			CLOSED = 0,
			OPEN = 1,
			FROZEN = 2,
			OPEN_FROZEN = 3,
			/// <summary>
			/// CLOSED_FROZEN has the same value 2 as FROZEN, so the two names compare equal and
			/// Enum.ToString on 2 may return either name. With Flags, 3 formats as OPEN_FROZEN
			/// because an exact member for 3 exists.
			/// </summary>
			CLOSED_FROZEN = 2
		};
    #endregion

    #region Ticket Statuses
	/// <summary>
	/// Forty-five statuses are numbered 0 through 44, and ISSUED is 0, so a default or zeroed value
	/// reads as ISSUED. TicketStatus takes one boolean or two. Many states come in pairs sharing a
	/// description but differing in the first argument: VOID_PENDING (3) passes true and
	/// VOID_PENDING_CLS (4) passes false. Every _OPN member passes true first and every _CLS member
	/// passes false first.
	/// </summary>
	public enum TicketStatuses : int
	{
		[EnumDescription("Issued"), TicketStatus(true)]
		ISSUED = 0, 
		[EnumDescription("Warning"), TicketStatus(false, false)]
		WARNING = 1, 
		[EnumDescription("Paid In Full"), TicketStatus(false)]
		PAID_IN_FULL = 2, 
		[EnumDescription("Void Pending"), TicketStatus(true, true)]
		VOID_PENDING = 3, 
		[EnumDescription("Void Pending"), TicketStatus(false, false)]
		VOID_PENDING_CLS = 4, 
		[EnumDescription("Void Denial"), TicketStatus(true)]
		VOID_DENIAL = 5, 
		[EnumDescription("Void Denial"), TicketStatus(false, false)]
		VOID_DENIAL_CLS = 6, 
		[EnumDescription("Void Approved"), TicketStatus(false, false)]
		VOID_APPROVED = 7, 
		[EnumDescription("Adjudication Approved"), TicketStatus(false, false)]
		ADJUDICATE_APPROVED = 8, 
		[EnumDescription("Adjudication Pending"), TicketStatus(true, true)]
		ADJUDICATE_PENDING_OPN = 9, 
		[EnumDescription("Adjudication Pending"), TicketStatus(false, false)]
		ADJUDICATE_PENDING_CLS = 10, 
		[EnumDescription("Adjudication Denied"), TicketStatus(true, false)]
		ADJUDICATE_DENIED_OPN = 11, 
		[EnumDescription("Adjudication Denied"), TicketStatus(false, false)]
		ADJUDICATE_DENIED_CLS = 12, 
		[EnumDescription("Adjudication Partial"), TicketStatus(true, false)]
		ADJUDICATE_PARTIAL_OPN = 13, 
		[EnumDescription("Adjudication Partial"), TicketStatus(false, false)]
		ADJUDICATE_PARTIAL_CLS = 14, 
		[EnumDescription("More Info Pending"), TicketStatus(true, true)]
		MORE_INFO_OPN = 15, 
		[EnumDescription("More Info Pending"), TicketStatus(false, false)]
		MORE_INFO_CLS = 16, 
		[EnumDescription("Collections"), TicketStatus(true, true)]
		COLLECTIONS = 17, 
		[EnumDescription("Sent to Collections"), TicketStatus(true, false)]
		SENT_COLLECTIONS = 18, 
		[EnumDescription("Paid In Collections"), TicketStatus(false)]
		PAID_IN_COLLECTIONS = 19, 
		/// <summary>
		/// PAID_IN_COLLECTIONS_NF has the same description and the same single false argument as
		/// PAID_IN_COLLECTIONS (19), so only its value 20 tells them apart. A lookup from
		/// description text back to a member cannot be unique in this enum, and the same holds for
		/// Void Pending, Adjudication Pending, Hold Released and others.
		/// </summary>
		[EnumDescription("Paid In Collections"), TicketStatus(false)]
		PAID_IN_COLLECTIONS_NF = 20, 
		[EnumDescription("Hold"), TicketStatus(true)]
		HOLD = 21, 
		[EnumDescription("Paid in Hold"), TicketStatus(false, false)]
		PAID_IN_HOLD = 22, 
		[EnumDescription("Hold Released"), TicketStatus(false, false)]
		HOLD_RELEASED = 23, 
		[EnumDescription("Hold Released"), TicketStatus(true)]
		HOLD_RELEASED_OPN = 24, 
		[EnumDescription("Hold Reversed"), TicketStatus(true, true)]
		HOLD_REVERSED = 25, 
		[EnumDescription("Hold Unsuccessful"), TicketStatus(true, false)]
		HOLD_UNSUCCESSFUL_OPN = 26, 
		[EnumDescription("Hold Unsuccessful"), TicketStatus(false, false)]
		HOLD_UNSUCCESSFUL_CLS = 27, 
		[EnumDescription("DMV Error"), TicketStatus(true, false)]
		DMV_ERROR_OPN = 28, 
		[EnumDescription("DMV Error (Frozen)"), TicketStatus(true, true)]
		DMV_ERROR_OPN_FRZN = 29, 
		[EnumDescription("DMV Error"), TicketStatus(false, false)]
		DMV_ERROR_CLS = 30, 
		[EnumDescription("Promise To Pay"), TicketStatus(true, true)]
		PROMISE_TO_PAY = 31, 
		[EnumDescription("Promise To Pay - Default"), TicketStatus(true, false)]
		PROMISE_TO_PAY_DEFAULT = 32, 
		[EnumDescription("Exported"), TicketStatus(true, false)]
		EXPORTED_OPN = 33,
		[EnumDescription("Exported"), TicketStatus(false, false)]
		EXPORTED_CLS = 34,
		[EnumDescription("Judgement"), TicketStatus(true, true)]
		JUDGEMENT = 35,
		[EnumDescription("Default"), TicketStatus(true)]
		DEFAULT = 36,
		[EnumDescription("Conviction"), TicketStatus(true)]
		CONVICTION = 37,
		[EnumDescription("Notice of Impending Default"), TicketStatus(true)]
		NOTICE_IMPENDING_DEFAULT = 38,
		[EnumDescription("Plate Denial"), TicketStatus(true)]
		PLATE_DENIAL = 39,
		[EnumDescription("Journalized"), TicketStatus(false)]
		JOURNALIZED = 40,
		[EnumDescription("Written Off"), TicketStatus(false)]
		WRITTEN_OFF = 41,
		[EnumDescription("Call In"), TicketStatus(false)]
		CALLIN = 42,
		[EnumDescription("Court"), TicketStatus(true, false)]
		COURT = 43,
		[EnumDescription("Paid At Court"), TicketStatus(false)]
		PAID_AT_COURT = 44
	};
		#endregion

	#region Ticket Void Types
		/// <summary>
		/// Names, numbers and attribute arguments mirror the first three TicketAdjTypes members:
		/// PENDING 0 with (false, true), APPROVED 1 with true, and DENIED 2 with false. Because
		/// LocksTicketFromNewVoid is a separate attribute type, code asking for
		/// LocksTicketFromNewAdj finds nothing on these members.
		/// </summary>
		public enum TicketVoidTypes : int	{
			[EnumDescription("Void Pending"), LocksTicketFromNewVoid(false, true)]
			PENDING=0,
			[EnumDescription("Void Approved"), LocksTicketFromNewVoid(true)]
			APPROVED=1,
			[EnumDescription("Void Denied"), LocksTicketFromNewVoid(false)]
			DENIED=2
		}
	#endregion

	#region Ticketer Payment Gateways
		/// <summary>
		/// The two members have no explicit numbers or attributes and are numbered 0 and 1 by
		/// position. The first listed is also the default value, and swapping the lines swaps their
		/// numbers.
		/// </summary>
		public enum TicketerPaymentGateways : int
		{
			TransFirst,
			TrustCommerce 
		};
		#endregion
}
