using System;

namespace LorsaDex.Constants
{
    public enum PermissionCodes
    {
        /// <summary>
        /// User is permited access to the client
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Login to AIMS client")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        LOGIN,

        /// <summary>
        /// User is permited access to the client's plus (paid) parts
        /// Is inherited from the user's permissions
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Login to AIMS Plus client")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        LOGIN_PLUS,

        /// <summary>
        /// User is permited to view the system processes on the client (administrative views)
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Run System Processes")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        RUN_SYSTEM_PROCESSES,

        /// <summary>
        /// User is permited to control the imports and exports from within their AIMS Cleint
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Run Imports and Exports from within AIMS")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        RUN_IMPORTS_AND_EXPORTS,

        /// <summary>
        /// Allow theme changes within the AIMS client
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Allow theme changes within AIMS")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        ALLOW_THEME_CHANGES,

        /// <summary>
        /// Allow setting the receipt printer setup within the AIMS client
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Allow receipt printer setup in AIMS Client")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        ALLOW_RECEIPT_PRINTER_SETUP,

        /// <summary>
        /// Allow using the receipt printer drawer kick on the AIMS client
        /// This property does not participate in the property inheritance
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Allow receipt printer Drawer Kick")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        ALLOW_RECEIPT_PRINTER_DRAWER_KICK,

        /// <summary>
        /// Launch AIMS Client Sync process
        /// Category: System Permissions
        /// </summary>
        [EnumDescription("Launch AIMS Client Sync")]
        [PermissionCategory(PermissionCategories.SYSTEM)]
        RUN_AIMS_CLIENT_SYNC,

        /// <summary>
        /// Access the admin client 
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Login to admin")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN,

        /// <summary>
        /// User is permited to modify report templates
        /// This property does not participate in the property inheritance
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Modify report templates")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_MODIFY_REPORT_TEMPLATES,

        /// <summary>
        /// User is permited to view the report history
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("View report history")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_REPORT_HISTORY,

        /// <summary>
        /// User is permited to open the report builder
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Run report builder")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_QUERY_BUILDER,

        /// <summary>
        /// User has supervisor access
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Supervisor")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_SUPERVISOR,

        /// <summary>
        /// User is permitted to view the purge section in admin client
        /// This property does not participate in the property inheritance
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Purge")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_PURGE,

        /// <summary>
        /// User is permitted to Change users at End of Day Processing
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow End of Day user change")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_ALLOW_EOD_USER_CHANGE,

        /// <summary>
        /// User is permitted to Void a Payment as other user
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Reverse Payments as other users")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VOID_PAYMENTS_AS_OTHER_USER,

        /// <summary>
        /// User is permitted to Delete a Ticket in the AIMS System
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Ticket Delete")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_DELETE_TICKET,

        /// <summary>
        /// Allow viewing Data COllectors from AIMS Admin Utility
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow viewing Data Collectors")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_DATA_COLLECTORS,

        /// <summary>
        /// Allow Viewing of AIMS Server Sync GUI
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Running of AIMS Server Sync GUI")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_RUN_AIMS_SERVER_SYNC,

        /// <summary>
        /// Allow Viewing of AIMS Server Logs
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Viewing of AIMS Server Logs")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_AIMS_SERVER_LOG,

        /// <summary>
        /// Allow Viewing of AIMS Queued Emails
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Viewing of AIMS Queued Emails")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_AIMS_EMAIL_QUEUE,

        /// <summary>
        /// Allow Viewing of AIMS Queued Push
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Viewing of AIMS Queued Push Notifications")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_PUSH_QUEUE,

        /// <summary>
        /// Allow Sending of global push notifications
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Sending of Global AIMS Parking App Notifications")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_SEND_GLBOAL_PUSH,

        /// <summary>
        /// Allow Viewing of AIMS Web Sync Logs
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Viewing of AIMS Web Sync Logs")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_WEB_SYNC_LOGS,

        /// <summary>
        /// Allow Viewing of AIMS Web Server Statuses
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Viewing of AIMS Web Server Statuses")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_VIEW_WEB_SERVER_STATUSES,

        /// <summary>
        /// Allow Viewing of AIMS Web Server Logs
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Allow Viewing of AIMS Web Server Logs")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_AIMSWEB_LOGS,

        /// <summary>
        /// Allow viewing the user licenses widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("User Licenses Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_USER_LICENSES_VIEW,

        /// <summary>
        /// Allow viewing the user statistics widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("User Statistics Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_USER_STATISTICS_VIEW,

        /// <summary>
        /// Allow viewing the tickets issued widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Tickets Issued Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_TICKETS_ISSUED_VIEW,

        /// <summary>
        /// Allow viewing the boots/tows issued widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Boots/Tows Issued Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_TOWS_ISSUED_VIEW,

        /// <summary>
        /// Allow viewing the unmatched skeletals widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Unmatched Skeletals Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_UNMATCHED_SKELETALS,

        /// <summary>
        /// Allow viewing the pending ticket voids widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Pending Ticket Voids Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PENDING_TICKET_VOIDS_VIEW,

        /// <summary>
        /// Allow viewing the new appeals widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("New Appeals Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_NEW_APPEALS_VIEW,

        /// <summary>
        /// Allow viewing the pending adjudications widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Pending Adjudications Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PENDING_ADJUDICATIONS_VIEW,

        /// <summary>
        /// Allow viewing the all permit requests widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("All Permit Requests Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_ALL_PERMIT_REQUESTS_VIEW,

        /// <summary>
        /// Allow viewing the permit waiting list widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Permit Waiting List Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_WAITING_LIST_VIEW,

        /// <summary>
        /// Allow viewing the permit change requests widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Pending Change Requests Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PENDING_CHANGE_REQUESTS_VIEW,

        /// <summary>
        /// Allow viewing the pending permit requests widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Pending Permit Requests Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PENDING_PERMIT_REQUESTS_VIEW,

        /// <summary>
        /// Allow viewing the pending carpool requests widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Pending Carpool Requests Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PENDING_CARPOOL_REQUESTS_VIEW,

        /// <summary>
        /// Allow viewing the permit type capacity widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Permit Type Capacity Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PERMIT_TYPE_CAPACITY_VIEW,

        /// <summary>
        /// Allow viewing the permit type waitlist widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Permit Type Waitlist Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PERMIT_TYPE_WAITLIST_VIEW,

        /// <summary>
        /// Allow viewing the permit location capacity widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Permit Location Capacity Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PERMIT_LOCATION_CAPACITY_VIEW,

        /// <summary>
        /// Allow viewing the permit location waitlist widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Permit Location Waitlist Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_PERMIT_LOCATION_WAITLIST_VIEW,

        /// <summary>
        /// Allow viewing the unsent email queue widget
        /// Category: Widgets
        /// </summary>
        [EnumDescription("Unsent Email Queue Widget View")]
        [PermissionCategory(PermissionCategories.WIDGETS)]
        WIDGET_UNSENT_EMAIL_QUEUE_VIEW,

        /// <summary>
        /// Allow entering of payment data
        /// Does not participate in the property inheritance
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Enter payment data")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_ENTER_PAYMENTS,

        /// <summary>
        /// Reprint Receipts
        /// Does not participate in the property inheritance
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Reprint Receipts")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_RECEIPT_REPRINT,

        /// <summary>
        /// Allow Finding/Viewing Past Receipts 
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("View Past Payments")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_VIEW_PAST_RECEIPTS,

        /// <summary>
        /// Allow entering of non-cash payments
        /// Does not participate in the property inheritance
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Enter non-cash payments")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_ENTER_NCCR_PAYMENTS,

        /// <summary>
        /// Allow Reversing of payment data
        /// Does not participate in the property inheritance
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Reverse Payments")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_VOID_PAYMENTS,

        /// <summary>
        /// When processing reversals, a user is allowed to change the posting (accounting) date
        /// of the reversal.  This is usually only allowed when the user is also granted permission
        /// to process reversals from prior days.
        /// </summary>
        [EnumDescription("Reverse Payments Change Posting Date")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_VOID_PAYMENTS_CHANGE_POSTING_DATE,

        /// <summary>
        /// User can allow end of day
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Allow End Of Day")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_ALLOW_END_OF_DAY,

        /// <summary>
        /// Allow Preauth viewing
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Preauthorization Viewing")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_PREAUTH_VIEW,

        /// <summary>
        /// Allow Preauth voids
        /// Category: Account Payment
        /// </summary>
        [EnumDescription("Preauthorization Voiding")]
        [PermissionCategory(PermissionCategories.PAYMENTS)]
        PAYMENTS_PREAUTH_VOID,

        /// <summary>
        /// Allow searching for existing accounts
        /// Category: Account
        /// </summary>
        [EnumDescription("Search account data")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_SEARCH_ACCOUNTS,

        /// <summary>
        /// Allow editing of existing accounts
        /// Category: Account
        /// </summary>
        [EnumDescription("Editing account data")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_EDIT_ACCOUNTS,

        /// <summary>
        /// Allow correcting of existing account numbers
        /// Category: Account
        /// </summary>
        [EnumDescription("Account number correction")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_NUMBER_CORRECTION,

        /// <summary>
        /// Allow viewing account categories 
        /// Category: Account
        /// </summary>
        [EnumDescription("Can view categories on an account")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_VIEW_CATEGORIES,

        /// <summary>
        /// Can edit account categories 
        /// Category: Account
        /// </summary>
        [EnumDescription("Can edit categories on an account")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_EDIT_CATEGORIES,

        /// <summary>
        /// Allow viewing attachments on existing accounts
        /// Category: Account
        /// </summary>
        [EnumDescription("View existing account attachments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_VIEW_ATTACHMENTS,

        /// <summary>
        /// Allow adding attachments to existing accounts
        /// Category: Account
        /// </summary>
        [EnumDescription("Add new account attachments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow deleting attachments from existing accounts
        /// Category: Account
        /// </summary>
        [EnumDescription("Delete existing account attachments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_DELETE_ATTACHMENTS,

        /// <summary>
        /// Allow deleting of account fees
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow deleting of fees")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_FEE_DELETE,

        /// <summary>
        /// Allow viewing of account fees
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow viewing of fees")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_FEE_VIEW,

        /// <summary>
        /// Allow addition of account fees
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow adding of fees")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_FEE_ADD,

        /// <summary>
        /// Allow editing of account fees
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow edit of fees")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_FEE_EDIT,

        /// <summary>
        /// Allow performing an account fee refund
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow refund of fees")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_FEE_REFUND,

        /// <summary>
        /// Allow performing of account overpayment refunds
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow refund of overpayments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_OVERPAY_REFUND,

        /// <summary>
        /// Allow viewing of account overpayments
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow viewing of overpayments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_OVERPAY_VIEW,

        /// <summary>
        /// Allow the deletion of account comments
        /// Category: Account 
        /// </summary>
        [EnumDescription("Allow deletion of account comments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_COMMENT_DELETE,

        /// <summary>
        /// Allow the viewing of account comments
        /// Category: Account 
        /// </summary>
        [EnumDescription("Allow viewing of account comments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_COMMENT_VIEW,

        /// <summary>
        /// Allow the adding and editing of account comments
        /// Category: Account 
        /// </summary>
        [EnumDescription("Allow addition and edit of account comments")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_COMMENT_EDIT,

        /// <summary>
        /// Allow viewing account payment plans
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow viewing of account payment plans")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_PAYPLAN_VIEW,

        /// <summary>
        /// Allow viewing account waiting lists
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow viewing of account waiting lists")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_WAITLIST_VIEW,

        /// <summary>
        /// Allow for single account bill generation
        /// Category: Account
        /// </summary>
        [EnumDescription("Allow generation of single Account bills")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ALLOW_SINGLE_ACCOUNT_BILL_GENERATION,

        /// <summary>
        /// Allow undoing of the Last Account Bill
        /// Category: Account
        /// </summary>
        [EnumDescription("Undo the last bill of an account")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_UNDO_LAST_BILL,

        /// <summary>
        /// Allow viewing of account bill batches
        /// Category: Account
        /// </summary>
        [EnumDescription("View Account Bill Batches")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_BILL_BATCH_VIEW,

        /// <summary>
        /// Allow viewing of account
        /// Category: Account
        /// </summary>
        [EnumDescription("View existing account data")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_VIEW_ACCOUNTS,

        /// <summary>
        /// Allow viewing of account quickletters
        /// Category: Account
        /// </summary>
        [EnumDescription("Can view account Quickletters")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_VIEW_QUICKLETTERS,

        /// <summary>
        /// Allow viewing of account history
        /// Category: Account
        /// </summary>
        [EnumDescription("Can view account history")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_VIEW_ACCOUNT_HISTORY,

        /// <summary>
        /// Allow viewing of account letters
        /// Category: Account
        /// </summary>
        [EnumDescription("Can view account letters")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_VIEW_ACCOUNT_LETTER,

        /// <summary>
        /// Allow resetting the password
        /// Category: Account
        /// </summary>
        [EnumDescription("Set account password")]
        [PermissionCategory(PermissionCategories.ACCOUNTS)]
        ACCOUNT_SET_PASSWORD,

        /// <summary>
        /// Allow searching for existing tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Search ticket data")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_SEARCH_TICKETS,

        /// <summary>
        /// Allow viewing of existing tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("View existing ticket data")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VIEW_TICKETS,

        /// <summary>
        /// Allow the issuance of new tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Issue tickets")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ISSUE_TICKETS,

        /// <summary>
        /// Allow the editing of existing tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Edit existing tickets")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_EDIT_TICKETS,

        /// <summary>
        /// Allow the modification of an existing ticket status
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Modify ticket status")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_MODIFY_STATUS,

        /// <summary>
        /// Allow Tickets to go back to WORKING status
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Reopen tickets")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_REOPEN,

        /// <summary>
        /// Allow viewing attachments on existing tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("View existing ticket attachments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VIEW_ATTACHMENTS,

        /// <summary>
        /// Allow adding attachments to existing tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Add new ticket attachments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow deleting attachments to existing tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Delete existing ticket attachments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_DELETE_ATTACHMENTS,

        /// <summary>
        /// Allow viewing of ticket adjudications
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - Allow viewing of ticket adjudications")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_VIEW,

        /// <summary>
        /// Allow processing of tickets to pending status
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - Place tickets into adjudication pending status")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_TICKETS,

        /// <summary>
        /// Allow viewing of ticket adjudication history
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - View ticket adjudication history")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_HISTORY,

        /// <summary>
        /// Allow adjudication of tickets past aging date
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - Adjudicate tickets past aging date")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_OVERRIDE_AGING_DATE,

        /// <summary>
        /// Allow approving or denying of adjudicated tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - Render a decision on adjudication tickets")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_APPROVE_TICKETS,

        /// <summary>
        /// Allow the undoing of previous ticket adjudications
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - Allow undoing of previous adjudications")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_UNDO,

        /// <summary>
        /// Allow modification of an existing adjudication flag
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Adjudications - Allow modifying the flag attribute on existing adjudications")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUDICATE_FLAG,

        /// <summary>
        /// Allow the scheduling a ticket hearing
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Schedule a hearing")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_SCHEDULE_HEARING,

        /// <summary>
        /// Allow the voiding of tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Void tickets")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VOID_TICKETS,

        /// <summary>
        /// Allow the approval of voided tickets
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Void approve tickets")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VOID_APPROVE_TICKETS,

        /// <summary>
        /// Allow the setup of ticket payment plans
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Setup a payment plan")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_SETUP_PAYMENT_PLAN,

        /// <summary>
        /// Allow the cancellation of a payment plan
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Cancel a payment plan")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_CANCEL_PAYMENT_PLAN,

        /// <summary>
        /// Allow readding surcharges
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Re-add automatic surcharges")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_READD_AUTO_SURCHARGES,

        /// <summary>
        /// Allow readding uplifts
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Re-add automatic uplifts")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_READD_AUTO_UPLIFTS,

        /// <summary>
        /// Allow the correcting of ticket numbers
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Modify an existing ticket's number")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_NUMBER_CORRECTION,

        /// <summary>
        /// Allow changing of the plate data on a ticket
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Modify an existing ticket's plate")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_PLATE_CORRECTION,

        /// <summary>
        /// Allow viewing of ticket bill batches
        /// Category: Tickets
        /// </summary>
        [EnumDescription("View Ticket Bill Batches")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_BILL_BATCH_VIEW,

        /// <summary>
        /// Allow the entry and approval of skeletal payments
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Enter skeletal ticket payments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_SKELETAL_PAYMENTS,

        /// <summary>
        /// Allow the deletion of skeletal payments 
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Delete skeletal ticket payments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        DELETE_SKELETAL_PAYMENTS,

        /// <summary>
        /// Allow the adjustment of tickets
        /// Adjustment of a ticket is defined as the open period of time
        /// where the agency is able to alter the charges on a ticket
        /// </summary>
        [EnumDescription("Allow ticket adjustments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADJUSTMENTS,

        /// <summary>
        /// Allow to entry of new ticket books
        /// </summary>
        [EnumDescription("Enter Ticket Books")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ADD_TICKET_BOOKS,

        /// <summary>
        /// Allow the deletion of ticket comments 
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow deletion of ticket comments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_COMMENT_DELETE,

        /// <summary>
        /// Allow the viewing of ticket comments
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow viewing of ticket comments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_COMMENT_VIEW,

        /// <summary>
        /// Allow the adding and editing of ticket comments
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow addition and edit of ticket comments")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_COMMENT_EDIT,

        /// <summary>
        /// Allow editing of the original document associated with a ticket
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow the editing of the original document")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_EDIT_ORIG_DOCUMENT,

        /// <summary>
        /// Allow write off of unpaid ticket fees
        /// </summary>
        [EnumDescription("Allow ticket write off")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_ALLOW_WRITE_OFF,

        /// <summary>
        /// Allow viewing of ticket quickletters
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Can view ticket Quickletters")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VIEW_QUICKLETTERS,

        /// <summary>
        /// Allow the deletion of ticket field notes 
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow ticket field note deletion")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_FIELD_NOTE_DELETE,

        /// <summary>
        /// Allow the editing of ticket field notes 
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow ticket field note edits")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_FIELD_NOTE_EDIT,

        /// <summary>
        /// Allow the viewing of ticket field notes
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Allow viewing of ticket field notes")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_FIELD_NOTE_VIEW,

        /// <summary>
        /// Unhold the selected ticket
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Undo Hold")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_UNDO_HOLD,

        /// <summary>
        /// Undo Journalize the selected ticket
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Undo Journalize")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_UNDO_JOURNALIZE,

        /// <summary>
        /// Allow undoing of RO lookups
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Undo RO Lookup")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_UNDO_RO_LOOKUP,

        /// <summary>
        /// Allow undoing of plate denials
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Undo Plate Denial")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_UNDO_PLATE_DENIAL,

        /// <summary>
        /// Allow undoing of the Last Ticket Bill
        /// Category: Tickets
        /// </summary>
        [EnumDescription("Undo the last bill of a ticket")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_UNDO_LAST_BILL,

        /// <summary>
        /// Ticket - Allow adding of violations
        /// </summary>
        [EnumDescription("Violation Add")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VIOLATION_ADD,

        /// <summary>
        /// Ticket - Surcharge/Uplift - Adding
        /// </summary>
        [EnumDescription("Surcharge or Uplift Add")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_SURCHARGE_UPLIFT_ADD,

        /// <summary>
        /// Ticket - Allow deleting of violations
        /// </summary>
        [EnumDescription("Violation Delete")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_VIOLATION_DELETE,

        /// <summary>
        /// Ticket - Surcharge/Uplift - Deleting
        /// </summary>
        [EnumDescription("Surcharge or Uplift Delete")]
        [PermissionCategory(PermissionCategories.TICKETS)]
        TICKET_SURCHARGE_UPLIFT_DELETE,

        /// <summary>
        /// Allow searching for existing vehicles
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Search vehicle data")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_SEARCH_VEHICLES,

        /// <summary>
        /// Allow the editing of existing vehicles
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Edit vehicle data")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_EDIT_VEHICLES,

        /// <summary>
        /// Allow changing of the plate/state or VIN on a vehicle
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Modify a vehicle's plate/state or VIN")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_EDIT_PLATE_OR_VIN,

        /// <summary>
        /// Allow modifying vehicle's responsibility information
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Modify a vehicle's responsibility information")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_MODIFY_RESPONSIBILITY,

        /// <summary>
        /// Allow viewing attachments on existing vehicles
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("View existing vehicle attachments")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_VIEW_ATTACHMENTS,

        /// <summary>
        /// Allow adding attachments to existing vehicles
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Add new vehicle attachments")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow deleting attachments from existing vehicles
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Delete existing vehicle attachments")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_DELETE_ATTACHMENTS,

        /// <summary>
        /// Allow the deletion of vehicle comments 
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Allow deletion of vehicle comments")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_COMMENT_DELETE,

        /// <summary>
        /// Allow the viewing of vehicle comments
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Allow viewing of vehicle comments")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_COMMENT_VIEW,

        /// <summary>
        /// Allow the adding and editing of vehicle comments
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Allow addition and edit of vehicle comments")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_COMMENT_EDIT,

        /// <summary>
        /// Allow deleting non-ticketed vehicles (vehicles tied to tickets can never be deleted)
        /// </summary>
        [EnumDescription("Allow deletion of non ticketed vehicles")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_DELETE,

        /// <summary>
        /// Allow viewing of vehicle quickletters
        /// Category: Vehicles
        /// </summary>
        [EnumDescription("Can view vehicle Quickletters")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_VIEW_QUICKLETTERS,

        /// <summary>
        /// Let a user add warning codes to a vehicle
        /// </summary>
        [EnumDescription("Warning Code Add")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_WARNING_ADD, 

        /// <summary>
        /// Let a user remove warning codes from a vehicle
        /// </summary>
        [EnumDescription("Warning Code Remove")]
        [PermissionCategory(PermissionCategories.VEHICLES)]
        VEHICLE_WARNING_REMOVE,

        /// <summary>
        /// Allow searching for existing lpr reads
        /// Category: AIMSLPR
        /// </summary>
        [EnumDescription("Search LPR Reads")]
        [PermissionCategory(PermissionCategories.AIMSLPR)]
        LPR_SEARCH_READS,

        /// <summary>
        /// Allow Viewing of the LPR Lot Util Reports
        /// Category: AIMSLPR
        /// </summary>
        [EnumDescription("View LPR Lot Util")]
        [PermissionCategory(PermissionCategories.AIMSLPR)]
        LPR_VIEW_LOTUTIL,

        /// <summary>
        /// Allow Viewing of the LPR Map Dashboard
        /// Category: AIMSLPR
        /// </summary>
        [EnumDescription("View LPR Mapping Dashboard")]
        [PermissionCategory(PermissionCategories.AIMSLPR)]
        LPR_MAP_VIEW,

        /// <summary>
        /// Allow Issuing of the Lot Util Surveys
        /// Category: Lot Util
        /// </summary>
        [EnumDescription("Issue Lot Util Surveys")]
        [PermissionCategory(PermissionCategories.LOTUTIL)]
        LOTUTIL_CREATE_SURVEY,

        /// <summary>
        /// Allow Deleting of the Lot Util Surveys
        /// Category: Lot Util
        /// </summary>
        [EnumDescription("Delete Lot Util Survey")]
        [PermissionCategory(PermissionCategories.LOTUTIL)]
        LOTUTIL_DELETE_SURVEY,

        /// <summary>
        /// Allow Viewing of the Lot Util Surveys
        /// Category: Lot Util
        /// </summary>
        [EnumDescription("View Lot Util Surveys")]
        [PermissionCategory(PermissionCategories.LOTUTIL)]
        LOTUTIL_VIEW_SURVEY,

        /// <summary>
        /// Allow Editing of the Lot Util Surveys
        /// Category: Lot Util
        /// </summary>
        [EnumDescription("Edit Lot Util Surveys")]
        [PermissionCategory(PermissionCategories.LOTUTIL)]
        LOTUTIL_EDIT_SURVEY,

        /// <summary>
        /// Allow searching for existing tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Search tow data")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_SEARCH_TOWS,

        /// <summary>
        /// Allow viewing of existing tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("View existing tow data")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_VIEW_TOWS,

        /// <summary>
        /// Issue Tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Issue Tows")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_CREATE_TOWS,

        /// <summary>
        /// Edit Exiting Tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Edit Existing Tows")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_EDIT_TOWS,

        /// <summary>
        /// Delete Tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Delete Tows")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_DELETE_TOWS,

        /// <summary>
        /// Allow the deletion of Tow comments 
        /// Category: Tows
        /// </summary>
        [EnumDescription("Allow deletion of tow comments")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_COMMENT_DELETE,

        /// <summary>
        /// Allow the viewing of tow comments
        /// Category: Tows
        /// </summary>
        [EnumDescription("Allow viewing of tow comments")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_COMMENT_VIEW,

        /// <summary>
        /// Allow the adding and editing of tow comments
        /// Category: Tows
        /// </summary>
        [EnumDescription("Allow addition and edit of tow comments")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_COMMENT_EDIT,

        /// <summary>
        /// Allow viewing attachments on existing tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("View existing tow attachments")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_VIEW_ATTACHMENTS,

        /// <summary>
        /// Allow adding attachments to existing tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Add new tow attachments")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow deleting attachments from existing tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Delete existing tow attachments")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_DELETE_ATTACHMENTS,

        /// <summary>
        /// Allow correcting of the tow number
        /// Category: Tows
        /// </summary>
        [EnumDescription("Tow Number Correction")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_NUMBER_CORRECTION,

        /// <summary>
        /// Allow voiding of tows
        /// Category: Tows
        /// </summary>
        [EnumDescription("Void Tows")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_VOID_TOWS,

        /// <summary>
        /// Allow the plate and state to be corrected
        /// </summary>
        [EnumDescription("Modify an existing tow's plate")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_PLATE_CORRECTION,

        /// <summary>
        /// Allow viewing of tow quickletters
        /// Category: Tows
        /// </summary>
        [EnumDescription("Can view tow Quickletters")]
        [PermissionCategory(PermissionCategories.TOWS)]
        TOW_VIEW_QUICKLETTERS,

        /// <summary>
        /// Allow searching for existing events
        /// Category: Events
        /// </summary>
        [EnumDescription("Search event data")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_SEARCH_EVENTS,

        /// <summary>
        /// Allow viewing of existing events
        /// Category: Events
        /// </summary>
        [EnumDescription("View existing event data")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_VIEW_EVENTS,

        /// <summary>
        /// Issue Events
        /// Category: Events
        /// </summary>
        [EnumDescription("Issue Events")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_CREATE_EVENTS,

        /// <summary>
        /// Edit Existing Events
        /// Category: Events
        /// </summary>
        [EnumDescription("Edit Existing Events")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_EDIT_EVENTS,

        /// <summary>
        /// Delete Events
        /// Category: Events
        /// </summary>
        [EnumDescription("Delete Events")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_DELETE_EVENTS,

        /// <summary>
        /// Reassign  Events
        /// Category: Events
        /// </summary>
        [EnumDescription("Reassign Events")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_REASSIGN_EVENTS,

        /// <summary>
        /// Allow viewing attachments on existing events
        /// Category: Events
        /// </summary>
        [EnumDescription("View Attachments")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_VIEW_ATTACHMENTS,

        /// <summary>
        /// Allow adding attachments to existing events
        /// Category: Events
        /// </summary>
        [EnumDescription("Add Attachments")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow deleting attachments from existing events
        /// Category: Events
        /// </summary>
        [EnumDescription("Delete Attachments")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_DELETE_ATTACHMENTS,

        /// <summary>
        /// Allow correcting of the event number
        /// Category: Events
        /// </summary>
        [EnumDescription("Event Number Correction")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_NUMBER_CORRECTION,

        /// <summary>
        /// Allow viewing of event quickletters
        /// Category: Event
        /// </summary>
        [EnumDescription("Can view event Quickletters")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_VIEW_QUICKLETTERS,
        
        /// <summary>
        /// Allow viewing of event notes
        /// Category: Event
        /// </summary>
        [EnumDescription("Can view event Notes")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_VIEW_NOTES,

        /// <summary>
        /// Allow editing of event notes
        /// Category: Event
        /// </summary>
        [EnumDescription("Can edit event Notes")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_EDIT_NOTES,

        /// <summary>
        /// Allow undoing of the Last Event Bill
        /// Category: Events
        /// </summary>
        [EnumDescription("Undo Last Event Bill")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_UNDO_LAST_BILL,

        /// <summary>
        /// Allow for single event bill generation
        /// Category: Events
        /// </summary>
        [EnumDescription("Allow generation of single Event bills")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        ALLOW_SINGLE_EVENT_BILL_GENERATION,

        /// <summary>
        /// Allow viewing of Event Bill Batches
        /// Category: Events
        /// </summary>
        [EnumDescription("Allow viewing Event bill batches")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_BILL_BATCH_VIEW,

        /// <summary>
        /// Allow refunding of event resources (time slots and meters)
        /// Category: Events
        /// </summary>
        [EnumDescription("Allow refunding of Event resources")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_REFUND_RESOURCE,

        /// <summary>
        /// Allow undoing refunds of event resources (time slots and meters)
        /// Category: Events
        /// </summary>
        [EnumDescription("Allow refunding of Event resources")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_UNDO_REFUND_RESOURCE,

        /// <summary>
        /// Allow the adjustment of Events
        /// Adjustment of an event is defined as the open period of time
        /// where an agency is able to alter the charges on the event
        /// </summary>
        [EnumDescription("Allow adjustment/voiding of Event")]
        [PermissionCategory(PermissionCategories.EVENTS)]
        EVENT_ADJUSTMENT,

        /// <summary>
        /// Allow searching for existing permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("Search permit data")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_SEARCH_PERMITS,

        /// <summary>
        /// Allow viewing of existing permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("View existing permit data")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_VIEW_PERMITS,

        /// <summary>
        /// Allow the issuance of a permit
        /// Category: Permits
        /// </summary>
        [EnumDescription("Issue permits")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_ISSUE_PERMITS,

        /// <summary>
        /// Allow the editing of existing permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("Edit existing permits")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_EDIT_PERMITS,

        /// <summary>
        /// Allow changing the status of a permit
        /// Category: Permits
        /// </summary>
        [EnumDescription("Change permit status")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_CHANGE_STATUS,

        /// <summary>
        /// Allow overriding the permit amount
        /// Category: Permits
        /// </summary>
        [EnumDescription("Override Permit Amount")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_OVERRIDE_AMOUNT,

        /// <summary>
        /// Allow viewing attachments on existing permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("View existing permit attachments")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_VIEW_ATTACHMENTS,

        /// <summary>
        /// Allow adding attachments to existing permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("Add new permit attachments")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow deleting attachments from existing permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("Delete existing permit attachments")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_DELETE_ATTACHMENTS,

        /// <summary>
        /// Allow adding additional vehicles to an existing permit
        /// Category: Permits
        /// </summary>
        [EnumDescription("Add a vehicle to an existing permit")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_ADD_VEHICLE,

        /// <summary>
        /// Allow removing a vehicle from an existing permit
        /// Category: Permits
        /// </summary>
        [EnumDescription("Remove a vehicle from an existing permit")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_REMOVE_VEHICLE,

        /// <summary>
        /// Allow the refunding of permits
        /// Category: Permits
        /// </summary>
        [EnumDescription("Allow refunding of permits")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_REFUND,

        /// <summary>
        /// Allow modification of an existing permit's number
        /// Category: Permits
        /// </summary>
        [EnumDescription("Modify an existing permit's permit number")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_NUMBER_CORRECTION,

        /// <summary>
        /// Allow correcting of the type that the permit was issued under
        /// </summary>
        [EnumDescription("Modify an existing permit's permit type")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_TYPE_CORRECTION,

        /// <summary>
        /// Allow reassigning of permits between accounts
        /// Category: Permits
        /// </summary>
        [EnumDescription("Reassign a permit to a different account")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_REASSIGN,

        /// <summary>
        /// Allow printing out printable permits (decals or hangtags)
        /// </summary>
        [EnumDescription("Print out a permit (decal or hangtag)")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_PRINT,

        /// <summary>
        /// Allow deleting permits
        /// </summary>
        [EnumDescription("Allow deleting of permits")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_DELETE,

        /// <summary>
        /// Allow editing of global permit availability exceptions
        /// </summary>
        [EnumDescription("Allow editing of permit availability exceptions")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_EDIT_AVAIL_EXCEPTIONS,

        /// <summary>
        /// Allow the deletion of permit comments 
        /// Category: Permits
        /// </summary>
        [EnumDescription("Allow deletion of permit comments")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_COMMENT_DELETE,

        /// <summary>
        /// Allow the viewing of permit comments
        /// Category: Permits
        /// </summary>
        [EnumDescription("Allow viewing of permit comments")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_COMMENT_VIEW,

        /// <summary>
        /// Allow the adding and editing of permit comments
        /// Category: Permits
        /// </summary>
        [EnumDescription("Allow addition and edit of permit comments")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_COMMENT_EDIT,

        /// <summary>
        /// Allow the undoing of the last bill of a permit
        /// </summary>
        [EnumDescription("Undo the last bill of a permit")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_UNDO_LAST_BILL,

        /// <summary>
        /// Permit - Approve/deny permit change requests
        /// </summary>
        [EnumDescription("Approve / Deny permit change requests")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_APPROVE_DENY_CHANGE_REQUESTS,

        /// <summary>
        /// Allow Permit Renewals
        /// </summary>
        [EnumDescription("Allow Permit Mass Renewal")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_MASS_RENEWAL,

        /// <summary>
        /// Allow Permit Exchange
        /// </summary>
        [EnumDescription("Allow Permit Exchange")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_EXCHANGE,

        /// <summary>
        /// Allow editing the permit expiration date
        /// </summary>
        [EnumDescription("Allow permit expiration date edit")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_CHANGE_EXPIRATION,

        /// <summary>
        /// Allow overriding the permit expiration date calculation
        /// </summary>
        [EnumDescription("Allow permit exp. date override during issuance")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_EXP_CHG_OVERRIDE,

        /// <summary>
        /// Allow the adjustment of Permit Amounts
        /// </summary>
        [EnumDescription("Allow the adjustment of Permit Amounts")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_ADJUSTMENT,

        /// <summary>
        /// Allow creating new wait list entries
        /// </summary>
        [EnumDescription("Allow creating new wait list entries")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_WAIT_LIST_ADD,

        /// <summary>
        /// Allow editing exiting wait list entries
        /// </summary>
        [EnumDescription("Allow editing exiting wait list entries")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_WAIT_LIST_EDIT,

        /// <summary>
        /// Allow deleting existing wait list entries
        /// </summary>
        [EnumDescription("Allow deleting existing wait list entries")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_WAIT_LIST_DELETE,

        /// <summary>
        /// Allow viewing the permits waiting list
        /// </summary>
        [EnumDescription("Allow viewing the permits waiting list")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_WAIT_LIST_VIEW,

        /// <summary>
        /// Allow issuing permits from the waiting list
        /// </summary>
        [EnumDescription("Allow issuing permits from the waiting list")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_WAIT_LIST_ISSUE,

        /// <summary>
        /// Allow viewing of permit space maintenance in AIMS
        /// </summary>
        [EnumDescription("Allow viewing of permit space maintenance in AIMS")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_SPACE_MAINENANCE_VIEW,

        /// <summary>
        /// Allow edit of permit space maintenance in AIMS
        /// </summary>
        [EnumDescription("Allow edit of permit space maintenance in AIMS")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_SPACE_MAINENANCE_EDIT,

        /// <summary>
        /// Allow Permit Street Search
        /// </summary>
        [EnumDescription("Allow Permit Street Search")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_STREET_SEARCH,

        /// <summary>
        /// Allow viewing of Permit Invoices
        /// </summary>
        [EnumDescription("Allow viewing of Permit Invoices")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_VIEW_INVOICE_PRINT_QUEUE,

        /// <summary>
        /// Allow viewing of permit letters (noted areas)
        /// </summary>
        [EnumDescription("Allow generation of permit letters")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_VIEW_PERMIT_LETTER,

        /// <summary>
        /// Allow viewing of permit quickletters
        /// Category: Permits
        /// </summary>
        [EnumDescription("Can view permit Quickletters")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_VIEW_QUICKLETTERS,

        /// <summary>
        /// Reprint specific invoices in the invoices schedule include writeoffs, start bill, lock invoice, unlock invoice, 
        /// </summary>
        [EnumDescription("Allow edits to specific invoices schedules")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_EDIT_SINGLE_INV_SCHEDULE,

        /// <summary>
        /// Allow Invoice Schedule Edits 
        /// </summary>
        [EnumDescription("Allow edits to the invoice schedule")]
        [PermissionCategory(PermissionCategories.PERMITS)]
        PERMIT_EDIT_INV_SCHEDULE,

        /// <summary>
        /// Access the AIMS Web admin 
        /// Category: Admin Permissions
        /// </summary>
        [EnumDescription("Login to AIMS Web admin")]
        [PermissionCategory(PermissionCategories.ADMIN)]
        ADMIN_AIMSWEB,

        /// <summary>
        /// Let a user impersonate another user (known as superuser in AIMSWeb)
        /// </summary>
        [EnumDescription("Can login to AIMS Web as a different user")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        ADMIN_AIMSWEB_SU,

        /// <summary>
        /// Let a user log into the staff interface
        /// </summary>
        [EnumDescription("Can login to AIMS Web staff interface")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_STAFF,

        /// <summary>
        /// Let a user log into the staff interface and view reports
        /// </summary>
        [EnumDescription("Can login to AIMS Web and view reports")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_REPORTS,

        /// <summary>
        /// Let a user log into the staff interface and view appeals
        /// </summary>
        [EnumDescription("Can login to AIMS Web and view/process appeals")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_APPEALS,

        /// <summary>
        /// Let a user log into the staff interface and decide appeals
        /// </summary>
        [EnumDescription("Can login to AIMS Web and approve/deny appeals")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_APPROVE_DENY,

        /// <summary>
        /// Let a user log into the staff interface and view more info
        /// </summary>
        [EnumDescription("Can login to AIMS Web and view appeal more info")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_VIEW_MORE_INFO,

        /// <summary>
        /// Let a user log into the staff interface and add more info
        /// </summary>
        [EnumDescription("Can login to AIMS Web and add appeal more info")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_ADD_MORE_INFO,

        /// <summary>
        /// Can view the AIMS Web dashboard
        /// </summary>
        [EnumDescription("Can view the AIMS Web dashboard")]
        [PermissionCategory(PermissionCategories.AIMSWEB)]
        AIMSWEB_DASHBOARD,

        /// <summary>
        /// Admin Client - General - System Options Screen View
        /// </summary>
        [EnumDescription("General Screen - System Options")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_SYSTEM_OPTIONS,

        /// <summary>
        /// Admin Client - General - Agencies Screen View
        /// </summary>
        [EnumDescription("General Screen - Agencies")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_AGENCIES,

        /// <summary>
        /// Admin Client - General - Connected Clients Screen View
        /// </summary>
        [EnumDescription("General Screen - Connected Clients")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_CONNECTED_CLIENTS,

        /// <summary>
        /// Admin Client - General - Comment Type Screen View
        /// </summary>
        [EnumDescription("General Screen - Comment Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_COMMENT_TYPES,

        /// <summary>
        /// Admin Client - General - Paid Via Types Screen View
        /// </summary>
        [EnumDescription("General Screen - Paid Via Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_PAID_VIA_TYPES,

        /// <summary>
        /// Admin Client - General - Payment Types Screen View
        /// </summary>
        [EnumDescription("General Screen - Payment Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_PAYMENT_TYPES,

        /// <summary>
        /// Admin Client - General - Payment Descriptors Screen View
        /// </summary>
        [EnumDescription("General Screen - Payment Descriptors")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_PAYMENT_DESCRIPTORS,

        /// <summary>
        /// Admin Client - General - Report Templates Screen View
        /// </summary>
        [EnumDescription("General Screen - Report Templates")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_REPORT_TEMPLATES,

        /// <summary>
        /// Admin Client - General - States / Provinces Screen View
        /// </summary>
        [EnumDescription("General Screen - States / Provinces ")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_STATES_PROVINCES,

        /// <summary>
        /// Admin Client - General - Taxes Screen View
        /// </summary>
        [EnumDescription("General Screen - Taxes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_TAXES,
        
        /// <summary>
        /// Admin Client - General - Client API IPs Screen View
        /// </summary>
        [EnumDescription("General Screen - Client API IP #'s")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_CLIENT_IPS,

        /// <summary>
        /// Admin Client - General - AIMS Mobile Licenses Screen View
        /// </summary>
        [EnumDescription("General Screen - AIMS Mobile Licenses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_GENERAL_AIMSMOBILE_LIC,

        /// <summary>
        /// Admin Client - Scheduler - System Processes Screen View
        /// </summary>
        [EnumDescription("Scheduler - System Processes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SCHEDULABLE_SYSTEM_PROCESSES,

        /// <summary>
        /// Admin Client - Scheduler - AFP Processes Screen View
        /// </summary>
        [EnumDescription("Scheduler - AFP Processes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SCHEDULABLE_AFP_PROCESSES,

        /// <summary>
        /// Admin Client - Scheduler - AFP Scheduler Screen View
        /// </summary>
        [EnumDescription("Scheduler - AFP Scheduler")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SCHEDULABLE_AFP_SCHEDULER,

        /// <summary>
        /// Admin Client - Scheduler - AFP Custom Schedule Screen View
        /// </summary>
        [EnumDescription("Scheduler - AFP Custom Schedule")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SCHEDULABLE_AFP_CUSTOM_SCHEDULE,
        
        /// <summary>
        /// Admin Client - Scheduler - Automatic Reports Screen View
        /// </summary>
        [EnumDescription("Scheduler - Automatic Reports")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SCHEDULABLE_AUTO_REPORTS,

        /// <summary>
        /// Admin Client - Scheduler - Holiday Blacklist Screen View
        /// </summary>
        [EnumDescription("Scheduler - Holiday Blacklist")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SCHEDULABLE_HOLIDAYS,

        /// <summary>
        /// Admin Client - Users and Groups - Users Screen View
        /// </summary>
        [EnumDescription("Users & Group Screen - Users")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_UAG_USERS,

        /// <summary>
        /// Admin Client - Users and Groups - Groups Screen View
        /// </summary>
        [EnumDescription("Users & Group Screen - Groups")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_UAG_GROUPS,

        /// <summary>
        /// Admin Client - Users and Groups - Report Permisisons Screen View
        /// </summary>
        [EnumDescription("Users & Group Screen - Report Permissions")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_UAG_REPORT_PERMISSIONS,

        /// <summary>
        /// Admin Client - Users and Groups - User Reset Screen View
        /// </summary>
        [EnumDescription("Users & Group Screen - User Reset")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_UAG_USER_RESET,

        /// <summary>
        /// Admin Client - Account - Account Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Account Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_TYPES,

        /// <summary>
        /// Admin Client - Account - Category Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Category Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_CATEGORY_TYPES,

        /// <summary>
        /// Admin Client - Account - Address Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Address Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_ADDRESS_TYPES,

        /// <summary>
        /// Admin Client - Account - Contact Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Contact Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_CONTACT_TYPES,

        /// <summary>
        /// Admin Client - Account - Contact ID Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Contact ID Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_CONTACT_ID_TYPES,

        /// <summary>
        /// Admin Client - Account - Discretionary Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Discretionary Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_DISCRETIONARY_TYPES,

        /// <summary>
        /// Admin Client - Account - Email Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Email Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_EMAIL_TYPES,

        /// <summary>
        /// Admin Client - Account - Phone Types Screen View
        /// </summary>
        [EnumDescription("Account Screen - Phone Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_PHONE_TYPES,

        /// <summary>
        /// Admin Client - Account - Fees Screen View
        /// </summary>
        [EnumDescription("Account Screen - Account Fees")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_FEES,

        /// <summary>
        /// Admin Client - Account - Payment Auto Fees Screen View
        /// </summary>
        [EnumDescription("Account Screen - Payment Auto Fees")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_PAYMENT_AUTO_FEES,

        /// <summary>
        /// Admin Client - Account - Billing Number Schemas Screen View
        /// </summary>
        [EnumDescription("Account Screen - Billing # Schemas")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_BILLING_NUMBER_SCHEMAS,

        /// <summary>
        /// Admin Client - Account - Billing Letters Screen View
        /// </summary>
        [EnumDescription("Account Screen - Account Billing Letters")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_ACCOUNT_BILLING_LETTERS,

        /// <summary>
        /// Admin Client - Tickets - Bylaws Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Bylaws")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BYLAWS,

        /// <summary>
        /// Admin Client - Tickets - Violation Codes Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Violation Codes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_VIOLATION_CODES,

        /// <summary>
        /// Admin Client - Tickets - Discounts Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Discounts")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_DISCOUNTS,

        /// <summary>
        /// Admin Client - Tickets - Uplifts Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Uplifts")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_UPLIFTS,

        /// <summary>
        /// Admin Client - Tickets - Surcharges Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Surcharges")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_SURCHARGES,

        /// <summary>
        /// Admin Client - Tickets - Ticket Statuses Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Ticket Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_TICKET_STATUSES,

        /// <summary>
        /// Admin Client - Tickets - Adjudication Levels Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Adjudication Levels")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_ADJUDICATION_LEVELS,

        /// <summary>
        /// Admin Client - Tickets - Adjudicate Comments Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Adjudicate Comments")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_ADJUDICATE_COMMENTS,

        /// <summary>
        /// Admin Client - Tickets - Badge Numbers Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Badge Numbers")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BADGE_NUMBERS,

        /// <summary>
        /// Admin Client - Tickets - Billing Surcharges Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Billing Surcharge")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BILLING_SURCHARGE,

        /// <summary>
        /// Admin Client - Tickets - Billing Letters Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Billing Letters")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BILLING_LETTERS,

        /// <summary>
        /// Admin Client - Tickets - Courtrooms Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Courtrooms")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_COURTROOMS,

        /// <summary>
        /// Admin Client - Tickets - Directions Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Directions")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_DIRECTIONS,

        /// <summary>
        /// Admin Client - Tickets - Handheld Setup Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Handheld Setup")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_HANDHELD_SETUP,

        /// <summary>
        /// Admin Client - Tickets - Precincts Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Precincts")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_PRECINCTS,

        /// <summary>
        /// Admin Client - Tickets - Locations Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Locations")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_LOCATIONS,

        /// <summary>
        /// Admin Client - Tickets - Meters Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Meter Locations")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_METER_LOCATIONS,

        /// <summary>
        /// Admin Client - Tickets - Public Comments Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Public Comments")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_PUBLIC_COMMENTS,

        /// <summary>
        /// Admin Client - Tickets - Private Comments Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Private Comments")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_PRIVATE_COMMENTS,

        /// <summary>
        /// Admin Client - Tickets - Void Reasons Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Void Reasons")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_VOID_REASONS,

        /// <summary>
        /// Admin Client - Tickets - Billing Numbers Schemas View
        /// </summary>
        [EnumDescription("Ticket Screen - Billing # Schemas")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BILLING_NUMBER_SCHEMAS,

        /// <summary>
        /// Admin Client - Tickets - Ticket Book Statuses Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Ticket Book Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BOOK_STATUSES,

        /// <summary>
        /// Admin Client - Tickets - Ticket Book Departments Screen View
        /// </summary>
        [EnumDescription("Ticket Screen - Ticket Book Departments")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_BOOK_DEPARTMENTS,
        /// <summary>
        /// Admin Client - Tickets - Aggregates
        /// </summary>
        [EnumDescription("Ticket Screen - Aggregates")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_AGGREGATES,

        /// <summary>
        /// Admin Client - Tickets - Appeal Disc Types
        /// </summary>
        [EnumDescription("Ticket Screen - Appeal Discretionary Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_APPEAL_DISC_TYPES,

        /// <summary>
        /// Admin Client - Tickets - Field Notes
        /// </summary>
        [EnumDescription("Ticket Screen - Field Notes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_FIELD_NOTES,

        /// <summary>
        /// Admin Client - Tickets - Appeal Delivery Types
        /// </summary>
        [EnumDescription("Ticket Screen - Appeal Delivery Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_APPEAL_DEL_TYPES,

        /// <summary>
        /// Admin Client - Tickets - Call in Lots
        /// </summary>
        [EnumDescription("Ticket Screen - Call In Lots")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TICKET_CALL_IN_LOTS,

        /// <summary>
        /// Admin Client - Vehicle - Warning Codes Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Warning Codes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_WARNING_CODES,

        /// <summary>
        /// Admin Client - Vehicle - Automatic Warnings Dates Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Automatic Warnings")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_AUTOMATIC_WARNINGS,

        /// <summary>
        /// Admin Client - Vehicle - Body Types Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Body Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_BODY_TYPES,

        /// <summary>
        /// Admin Client - Vehicle - Colors Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Colors")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_COLORS,

        /// <summary>
        /// Admin Client - Vehicle - Makes and Models Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Makes & Models")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_MAKES_AND_MODELS,

        /// <summary>
        /// Admin Client - Vehicle - Plate Types Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Plate Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_PLATE_TYPES,

        /// <summary>
        /// Admin Client - Vehicle - Vehicle Statuses Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Vehicle Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_STATUSES,

        /// <summary>
        /// Admin Client - Vehicle - Hit Types Screen View
        /// </summary>
        [EnumDescription("Vehicle Screen - Hit Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_VEHICLE_HIT_TYPES,

        /// <summary>
        /// Admin Client - Permits - Attributes Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Attributes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_ATTRIBUTES,

        /// <summary>
        /// Admin Client - Permits - Attribute Values Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Attribute Values")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_ATTRIBUTE_VALUES,

        /// <summary>
        /// Admin Client - Permits - Sections Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Sections")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SECTIONS,

        /// <summary>
        /// Admin Client - Permits - Locations Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Locations")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_LOCATIONS,

        /// <summary>
        /// Admin Client - Permits - Location Capacities Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Location Capacities")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_LOCATION_CAPACITIES,

        /// <summary>
        /// Admin Client - Permits - Space Types Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Space Type")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SPACE_TYPE,

        /// <summary>
        /// Admin Client - Permits - Space Attributes Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Space Attribute")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SPACE_ATTRIBUTE,

        /// <summary>
        /// Admin Client - Permits - Space Statuses Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Space Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SPACE_STATUSES,

        /// <summary>
        /// Admin Client - Permits - Spaces Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Spaces")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SPACES,

        /// <summary>
        /// Admin Client - Permits - Prorate Types Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Prorate Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_PRORATE_TYPES,

        /// <summary>
        /// Admin Client - Permits - Prorate Schedule Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Prorate Schedules")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_PRORATE_SCHEDULES,

        /// <summary>
        /// Admin Client - Permits - Custom Schedule Types Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Custom Schedule Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_CUSTOM_SCHEDULE_TYPES,

        /// <summary>
        /// Admin Client - Permits - Custom Schedules Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Custom Schedules")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_CUSTOM_SCHEDULES,

        /// <summary>
        /// Admin Client - Permits - Invoice Schedule Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Invoice Schedule")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_INVOICE_SCHEDULE,

        /// <summary>
        /// Admin Client - Permits - Availablility Rules Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Availablility Rules")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_AVAILABILITY_RULES,

        /// <summary>
        /// Admin Client - Permits - Location Rules Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Location Rules")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_LOCATION_RULES,

        /// <summary>
        /// Admin Client - Permits - Permit Types Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_TYPES,

        /// <summary>
        /// Admin Client - Permits - Permit Printing Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Printing")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_PRINTING,

        /// <summary>
        /// Admin Client - Permits - Printer Formats Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Printer Formats")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_PRINTER_FORMATS,

        /// <summary>
        /// Admin Client - Permits - Delivery Options Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Delivery Options")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_DELIVERY_OPTIONS,

        /// <summary>
        /// Admin Client - Permits - Billing Letters Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Billing Letters")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_BILLING_LETTERS,

        /// <summary>
        /// Admin Client - Permits - Statuses Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_STATUSES,

        /// <summary>
        /// Admin Client - Permits - Weather Types Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Weather Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_WEATHERS_TYPES,

        /// <summary>
        /// Admin Client - Permits - Lot Conditions Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Lot Conditions")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_LOT_CONDITIONS,

        /// <summary>
        /// Admin Client - Permits - Lot Comments Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Lot Comments")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_LOT_COMMENTS,

        /// <summary>
        /// Admin Client - Permits - Permit Categories Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Categories")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_CATEGORIES,

        /// <summary>
        /// Admin Client - Permits - Permit Fee Types Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Fee Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_FEE_TYPES,

        /// <summary>
        /// Admin Client - Permits - Permit Location Maps Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Location Maps")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_LOC_MAPS,

        /// <summary>
        /// Admin Client - Permits - Permit Space Maps Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Space Maps")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SPACE_MAPS,
        
        /// <summary>
        /// Admin Client - Permits - Permit Space Rules Screen View
        /// </summary>
        [EnumDescription("Permit Screen - Permit Space Rules")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PERMIT_SPACE_RULES,

        /// <summary>
        /// Admin Client - System - Interface Code Types Screen View
        /// </summary>
        [EnumDescription("System Screen - Interface Code Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_INTERFACE_CODE_TYPES,

        /// <summary>
        /// Admin Client - System - Interface Codes Screen View
        /// </summary>
        [EnumDescription("System Screen - Interface Codes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_INTERFACE_CODES,

        /// <summary>
        /// Admin Client - System - Residential Permit Street Screen View
        /// </summary>
        [EnumDescription("System Screen - Residential Permit Street")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_RESIDENTIAL_PERMIT_STREET,

        /// <summary>
        /// Admin Client - System - Residential Permit Search Permit Types Screen View
        /// </summary>
        [EnumDescription("System Screen - Res Permit Search Permit Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_RESIDENTIAL_PERMIT_SEARCH,
        
        /// <summary>
        /// Admin Client - System - GL Codes Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Codes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_CODES,

        /// <summary>
        /// Admin Client - System - GL Permit Types Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Permit Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_PERMIT_TYPES,

        /// <summary>
        /// Admin Client - System - GL Permit Fees Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Permit Fees")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_PERMIT_FEES,

        /// <summary>
        /// Admin Client - System - GL Violations Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Violations")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_VIOLATIONS,

        /// <summary>
        /// Admin Client - System - GL Uplifts Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Uplifts")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_UPLIFTS,

        /// <summary>
        /// Admin Client - System - GL Surcharges Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Surcharges")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_SURCHARGES,

        /// <summary>
        /// Admin Client - System - GL Precincts Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Precincts")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_PRECINCTS,

        /// <summary>
        /// Admin Client - System - GL Account Fees Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Account Fee Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_ACCOUNT_FEE_TYPES,

        /// <summary>
        /// Admin Client - System - GL Tax Schedules Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Tax Schdule")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_TAX_SCHEDULE,

        /// <summary>
        /// Admin Client - System - GL Misc Screen View
        /// </summary>
        [EnumDescription("System Screen - GL Misc")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GL_MISC,

        /// <summary>
        /// Admin Client - Employees - Employee Types Screen View
        /// </summary>
        [EnumDescription("System Screen - Employees")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EMPLOYEE_TYPES,
        
        /// <summary>
        /// Admin Client - System - Custom Deductions Screen View
        /// </summary>
        [EnumDescription("System Screen - Custom Deductions")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_CUSTOM_DEDUCTIONS,
        
        /// <summary>
        /// Admin Client - System - Geo Fence Screen View
        /// </summary>
        [EnumDescription("System Screen - Geo Fences")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_GEO_FENCES,

        /// <summary>
        /// Admin Client - System - Zone Screen View
        /// </summary>
        [EnumDescription("System Screen - Zones")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_SYSTEM_ZONES,

        /// <summary>
        /// Admin Client - Towing - Tow Statuses Screen View
        /// </summary>
        [EnumDescription("Towing Screen - Tow Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TOWING_STATUSES,

        /// <summary>
        /// Admin Client - Towing - Tow Companies Screen View
        /// </summary>
        [EnumDescription("Towing Screen - Tow Companies")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TOWING_COMPANIES,

        /// <summary>
        /// Admin Client - Towing - Tow Reasons Screen View
        /// </summary>
        [EnumDescription("Towing Screen - Tow Reasons")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TOWING_REASONS,

        /// <summary>
        /// Admin Client - Towing - Vehicle Contents Screen View
        /// </summary>
        [EnumDescription("Towing Screen - Vehicle Contents")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TOWING_VEHICLE_CONTENTS,

        /// <summary>
        /// Admin Client - Towing - Tow Comments Screen View
        /// </summary>
        [EnumDescription("Towing Screen - Tow Comments")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TOWING_COMMENTS,
        
        /// <summary>
        /// Admin Client - Towing - Void Reasons Screen View
        /// </summary>
        [EnumDescription("Towing Screen - Void Reasons")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_TOWING_VOID_REASONS,
        
        /// <summary>
        /// Admin Client - Events - Locations Screen View
        /// </summary>
        [EnumDescription("Events Screen - Locations")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENTS_LOCATIONS,

        /// <summary>
        /// Admin Client - Events - Types Screen View
        /// </summary>
        [EnumDescription("Events Screen - Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENTS_TYPES,

        /// <summary>
        /// Admin Client - Events - Resources Screen View
        /// </summary>
        [EnumDescription("Events Screen - Resources")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENTS_RESC,

        /// <summary>
        /// Admin Client - Events - Rates Screen View
        /// </summary>
        [EnumDescription("Events Screen - Rates")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENTS_RATES,

        /// <summary>
        /// Admin Client - Events - Event Statuses Screen View
        /// </summary>
        [EnumDescription("Events Screen - Event Statuses")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENT_STATUSES,

        /// <summary>
        /// Admin Client - Events - Bills Screen View
        /// </summary>
        [EnumDescription("Events Screen - Bills")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENTS_BILLS,

        /// <summary>
        /// Admin Client - Events - Permit Types Screen View
        /// </summary>
        [EnumDescription("Events Screen - Permit TYpes")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_EVENTS_PERMIT_TYPES,

        /// <summary>
        /// Admin Client - Carpools - Carpool Types Screen View
        /// </summary>
        [EnumDescription("Carpools Screen - Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_CARPOOL_TYPES,

        /// <summary>
        /// Admin Client - Carpools - Carpool Permit Types Screen View
        /// </summary>
        [EnumDescription("Carpools Screen - Permit Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_CARPOOL_PERMITS,

        /// <summary>
        /// Admin Client - Pay By Plate - Permits Screen View
        /// </summary>
        [EnumDescription("Pay By Plate Screen - Permit Types")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PAY_BY_PLATE_PERMITS,

        /// <summary>
        /// Admin Client - Pay By Plate - Map Assignments Screen View
        /// </summary>
        [EnumDescription("Pay By Plate Screen - Location Assignment")]
        [PermissionCategory(PermissionCategories.ADMINSCREENS)]
        ADMIN_PAY_BY_PLATE_MAPS,

        /// <summary>
        /// Allow viewing of resident street permit comments
        /// </summary>
        [EnumDescription("Allow Viewing of Resident Street Permit Comments")]
        [PermissionCategory(PermissionCategories.OTHER)]
        OTHER_RES_STREET_COMMENT_VIEW,

        /// <summary>
        /// Allow editing of resident street permit comments
        /// </summary>
        [EnumDescription("Allow Editing of Resident Street Permit Comments")]
        [PermissionCategory(PermissionCategories.OTHER)]
        OTHER_RES_STREET_COMMENT_EDIT,
        
        /// <summary>
        /// Allow adding of attachments to an existing carpool
        /// Category: Carpool
        /// </summary>
        [EnumDescription("Add new carpool attachments")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_ADD_ATTACHMENTS,

        /// <summary>
        /// Allow viewing of carpool quickletters
        /// Category: Carpool
        /// </summary>
        [EnumDescription("Can view event Quickletters")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_VIEW_QUICKLETTERS,

        /// <summary>
        /// Let a user remove permits from carpools
        /// </summary>
        [EnumDescription("Disassociate carpool permits")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_REMOVE_PERMIT,

        /// <summary>
        /// Let a user manually accept pending invites
        /// </summary>
        [EnumDescription("Manually Accept invites")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_MANUAL_INVITE_ACCEPTS,

        /// <summary>
        /// Let a user view carpools
        /// </summary>
        [EnumDescription("View Carpools")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_VIEW_CARPOOLS,

        /// <summary>
        /// Let a user edit carpools
        /// </summary>
        [EnumDescription("Edit Carpools")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_EDIT_CARPOOLS,

        /// <summary>
        /// Let a user edit carpool membership if the carpool has not met or exceed any user count requirements
        /// </summary>
        [EnumDescription("Edit Membership of open carpools")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_OPEN_EDIT_MEMBERS,

        /// <summary>
        /// Let a user edit carpool membership if the carpool has met or exceeded any user count requirements
        /// </summary>
        [EnumDescription("Edit Membership of approved carpools")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_APPROVED_EDIT_MEMBERS,

        /// <summary>
        /// Allow the deletion of carpool comments 
        /// Category: AIMS Web Carpool
        /// </summary>
        [EnumDescription("Allow deletion of carpool comments")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_COMMENT_DELETE,

        /// <summary>
        /// Allow the viewing of carpool comments
        /// Category: AIMS Web Carpool
        /// </summary>
        [EnumDescription("Allow viewing of carpool comments")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_COMMENT_VIEW,

        /// <summary>
        /// Allow the adding and editing of carpool comments
        /// Category: AIMS Web Carpool
        /// </summary>
        [EnumDescription("Allow addition and edit of carpool comments")]
        [PermissionCategory(PermissionCategories.CARPOOL)]
        CARPOOL_COMMENT_EDIT,
    }
}
