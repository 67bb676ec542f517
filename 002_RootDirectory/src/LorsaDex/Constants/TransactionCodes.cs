using System;
using System.Diagnostics.CodeAnalysis;

namespace LorsaDex.Constants {
	
	/// <summary>
	/// The many possible Transaction Codes the system is capable of recording.
	/// </summary>
	public enum TransactionCodes {
		#region Narrative Transaction Codes
		/// <code>
		/// -------------------------
		///	ACCT	Account Created
		///	ACNC	Account Number Correction
		///	ACMH	Account Matched
		///	ACMG	Account Merge
		///	COAD	Contact Added
		///	ACCC	Account Contact Info Changed
		///	ADMI	Account DMV Import			Reverse: ADMR
		///	ADMR	Account DMV Import Reversed	Reverse: ADMI
		///	ACEX	Account Exported
		///	ACXE	Account Export Error
		///	ACUE	Account Undo Exported
		///	ACIC	Account Import Comment
		///	ACSI	Separated Import Comment
		///	ACEI	Errors Import Comment
		///	ACCA	Account Category Added
		///	ACCR	Account Category Removed
		///	OPMT	Account Overpayment			Reverse: ROPT
		///	ROPT	Reverse Account Overpayment	Reverse: OPMT
		///	OPAP	Account Overpayment Applied	Reverse: ROPA
		///	ROPA	Account Overpayment Unapplied
		///	OVAE	Overpayment Created From Void or Adj Event
		///	OEAR	Export to AR
		///	RFOP	Refund Overpayment			Reverse: RROP
		///	RROP	Reverse Refund Overpayment	Reverse: RFOP
		///	ISSF	Issue Fee					Reverse: RISF
		///	RISF	Reverse Issue Fee			Reverse: ISSF
		///	EFEE	Edit Fee Info
		///	EFRA	Edit Fee Fee Re-Assign
		///	DFEE	Fee Deleted
		///	PMTF	Payment to a Fee			Reverse: RPTF
		///	RPTF	Reverse Fee Payment			Reverse: PMTF
		///	PMXF	Payment to a Fee Tax		Reverse: RPFX
		///	RPFX	Reverse Fee Tax Payment		Reverse: PMXF
		///	RFEE	Refund Fee					Reverse: RFFE
		///	RRFE	Reverse Refund Fee			Reverse: RFEE
		///	RFEX	Refund Fee Tax				Reverse: RRFT
		///	RRFT	Reverse Refund Fee Tax		Reverse: RFEX
		///	FEAR	Export to AR
		///	FEXP	Fee Exported
		///	FIAR	Import from AR
		///	FPEX	Payroll Export
		///	FEPC	Fee Payroll Cap Reached
		///	ISXF	Issue Fee Tax				Reverse: RIXF
		///	RIXF	Reverse Issue Fee Tax		Reverse: ISXF
		///	ACPC	Account Payplan Created
		///	ACPD	Account Payplan Defaulted
		///	ACPX	Account Payplan Cancelled
		///	ACPF	Account Payplan Fulfilled
		///	APAD	Account Payroll Started
		///	APMO	Account Payroll Modified
		///	APNM	Account Payroll Not Modified
		///	APRM	Account Payroll Stopped
		///	APOT	Account Payroll One Time Export
		///	AAFA	Account Affiliate Added
		///	AAFR	Account Affiliate Removed
		///	AFAG	Affiliate Added to Group
		///	AFRG	Affiliate Removed from Group
		///	AH24	Hold Removed 24 hours
		///	VCCT	Vehicle Created				Reverse:
		///	VAAC	Vehicle Added to Account	Reverse:
		///	VAPP	Vehicle Added to Account from Permit Purchase	Reverse:
		///	VACR	Vehicle Added to Account from Change Request	Reverse:
		///	VEXP	Vehicle Export				Reverse:
		///	VEDT	Vehicle Edit				Reverse:
		///	VGRO	Grow Vehicle RO Time Slice	Reverse:
		///	VSHR	Shrink Vehicle RO Time Slice	Reverse:
		///	VASS	Assign Vehicle RO Time Slice	Reverse:
		///	VDEL	Delete Vehicle RO Time Slice	Reverse:
		///	VAWR	Add Vehicle Warning			Reverse:
		///	VRWR	Remove Vehicle Warning		Reverse:
		///	VCCV	Vehicle Change Request: Create Vehicle		Reverse:
		///	VCRV	Vehicle Change Request: Reassign Vehicle		Reverse:
		///	VCEV	Vehicle Change Request: Edit Vehicle		Reverse:
		///	VCAP	Vehicle Change Request: Add Vehicle To Permit		Reverse:
		///	VCRP	Vehicle Change Request: Remove Vehicle From Permit		Reverse:
		///	VCRC	Vehicle Change Request: Vehicle Change Request Cancelled		Reverse:
		///	ISST	Issue Ticket				Reverse: RIST
		///	RIST	Reverse Issue Ticket		Reverse: ISST
		///	ISSV	Issue Violation				Reverse: RISV
		///	RISV	Reverse Issue Violation		Reverse: ISSV
		///	ISSD	Issue Discount				Reverse: RISD
		///	RISD	Reverse Issue Discount		Reverse: ISSD
		///	ISSS	Issue Surcharge				Reverse: RISS
		///	RISS	Reverse Issue Surcharge		Reverse: ISSS
		///	ISSU	Issue Uplift				Reverse: RISU
		///	RISU	Reverse Issue Uplift		Reverse: ISSU
		///	ETIK	Edit Ticket Info
		///	ETPI	Edit Ticket Plate Info
		///	ROPN	Reopen Ticket
		///	EVSC	Change Ticket Status Event
		///	ETNC	Ticket Number Correction
		///	DMVE	Sent to DMV
		///	DMVI	DMV Import					Reverse: DMVR
		///	DMVR	DMV Import Reversed			Reverse: DMVI
		///	DMIE	DMV Import Event
		///	DMEE	DMV Export Event
		///	COEV	Sent to Collections
		///	CREV	Released from Collections
		///	CRUN	Undo Collections Release
		///	CUND	Undo Collections
		///	CRSD	Resend Collections
		///	TPPD	Payment Plan Default
		///	TEAR	Export to AR
		///	TIAR	Import from AR
		///	TEXP	Ticket Export
		///	OTXB	Ticket Sent To Banner
		///	TCHE	Ticket Charge Sent Event
		///	TCRE	Ticket Credit Sent Event
		///	TMIE	Ticket Misc Sent Event
		///	PTIK	Purge Ticket
		///	UJOU	Undo Journalize
		///	TPEX	Payroll Export
		///	TPRC	Payroll Export Recall		Reverse: TPUR
		///	TPUR	Payroll Export Undo Recall	Reverse: TPRC
		///	TINT	Ticket Interest Added
		///	TDEL	Ticket Delivery Set
		///	TDEU	Ticket Delivery Updated
		///	THMA	Ticket Hit Matchup
		///	PMTV	Payment to a Violation		Reverse: RPTV
		///	RPTV	Reverse Violation Payment	Reverse: PMTV
		///	PMTS	Payment to a Surcharge		Reverse: RPTS
		///	RPTS	Reverse Surcharge Payment	Reverse: PMTS
		///	PMTU	Payment to an Uplift		Reverse: RPTU
		///	RPTU	Reverse Uplift Payment		Reverse: PMTU
		///	SKEL	Skeletal Payment			Reverse: RSKL
		///	RSKL	Reverse Skeletal Payment	Reverse: SKEL
		///	SAPP	Apply Skeletal Payment		Reverse: RSAP
		///	RSAP	Reverse Skeletal Application	Reverse: SAPP
		///	ESNC	Skeletal Ticket Number Correction
		///	AJPE	Adjudication Pending		Reverse: UAPE
		///	AJDE	Adjudication Denied			Reverse: UADE
		///	AJAP	Adjudication Approved		Reverse: UAAP
		///	AJPA	Adjudication Partial		Reverse: UAPA
		///	AJSP	Split Adjudication
		///	AJUN	Undo Adjudication Level
		///	ADUE	Adjudication Overdue
		///	UAPE	Undo Adjudication Pending	Reverse: AJPE
		///	UADE	Undo Adjudication Denied	Reverse: AJDE
		///	UAAP	Undo Adjudication Approved	Reverse: AJAP
		///	UAPA	Undo Adjudication Partial	Reverse: AJPA
		///	AJCV	Adjudication Credit On Violation	Reverse: RACV
		///	AJCS	Adjudication Credit On Surcharge	Reverse: RACS
		///	AJCU	Adjudication Credit On Uplift		Reverse: RACU
		///	RACV	Reverse Adjudication Credit On Violation	Reverse: AJCV
		///	RACS	Reverse Adjudication Credit On Surcharge	Reverse: AJCS
		///	RACU	Reverse Adjudication Credit On Uplift		Reverse: AJCU
		///	AJVD	Adjudication Void
		///	VDPE	Void Pending				Reverse: UVPE
		///	VDDE	Void Denied					Reverse: UVDE
		///	VDAP	Void Approved				Reverse: UVAP
		///	UVPE	Undo Void Pending			Reverse: VDPE
		///	UVDE	Undo Void Denied			Reverse: VDDE
		///	UVAP	Undo Void Approved			Reverse: VDAP
		///	VDCV	Void Credit On Violation	Reverse: RVCV
		///	VDCS	Void Credit On Surcharge	Reverse: RVCS
		///	VDCU	Void Credit On Uplift		Reverse: RVCU
		///	RVCV	Reverse Void Credit On Violation	Reverse: VDCV
		///	RVCS	Reverse Void Credit On Surcharge	Reverse: VDCS
		///	RVCU	Reverse Void Credit On Uplift		Reverse: VDCU
		///	CHEA	Cancel Hearing
		///	SHEA	Schedule Hearing
		///	JOTV	Journalize Violation		Reverse: RJTV
		///	RJTV	Reverse Journalize Violation	Reverse: JOTV
		///	JOTU	Journalize Uplift			Reverse: RJTU
		///	RJTU	Reverse Journalize Uplift	Reverse: JOTU
		///	JOTS	Journalize Surcharge		Reverse: RJTS
		///	RJTS	Reverse Journalize Surcharge	Reverse: JOTS
		///	WOTV	Write Off Violation			Reverse: RWTV
		///	RWTV	Reverse Write Off Violation	Reverse: WOTV
		///	WOTU	Write Off Uplift			Reverse: RWTU
		///	RWTU	Reverse Write Off Uplift	Reverse: WOTU
		///	WOTS	Write Off Surcharge			Reverse: RWTS
		///	RWTS	Reverse Write Off Surcharge	Reverse: WOTS
		///	WOUN	Undo Write Off
		///	HLDA	Added to hold
		///	HLAF	Add to holds failed
		///	HLDR	Released from hold
		///	HLRF	Release from holds failed
		///	PDEN	Sent for plate denial
		///	NYSA	NY Scofflaw Add Event
		///	NYSR	NY Scofflaw Release Event
		///	TDRJ	DMV Rejected Citation Notice
		///	TRWP	DMV Citation Removed Without Payment or Penalty
		///	TADR	Citation Added to the DMV Records
		///	THER	DMV Rejected Hold
		///
		///	ISVC	Violation Conversion Adjustment	Reverse: RIVC
		///	ISSC	Surcharge Conversion Adjustment	Reverse: RISC
		///	ISUC	Uplift Conversion Adjustment	Reverse: RIUC
		///	RIVC	Reverse Vio. Conv. Adjustment	Reverse: ISVC
		///	RISC	Reverse Sur. Conv. Adjustment	Reverse: ISSC
		///	RIUC	Reverse Upl. Conv. Adjustment	Reverse: ISUC
		///	ISVA	Adjustment on Violation			Reverse: RIVA
		///	ISSA	Adjustment On Surcharge			Reverse: RISA
		///	ISUA	Adjustment On Uplift			Reverse: RIUA
		///	ISIA	Adjustment on Invoice			Reverse: RIIA
		///	ISTA	Adjustment on Tax				Reverse: RITA
		///	IPFA	Adjustment on Permit Fee		Reverse: RPFA
		///	IEVA	Event Adjustment			
		///	TXAD	Tax Adjustment
		///	RIVA	Reverse Adjustment On Violation	Reverse: ISVA
		///	RISA	Reverse Adjustment On Surcharge	Reverse: ISSA
		///	RIUA	Reverse Adjustment On Uplift	Reverse: ISUA
		///	RIIA	Reverse Adjustment On Invoice	Reverse: ISIA
		///	RITA	Reverse Adjustment On Tax		Reverse: ISTA
		///	RPFA	Reverse Adjustment On Permit Fee	Reverse: IPFA
		///	ISAG	Aggregate Adjustment			Reverse: RIAG
		///	RIAG	Reverse Aggregate Adjustment	Reverse: ISAG
		///	
		///	EPER	Edit Permit Info
		///	EPIN	Edit Invoice Info
		///	EPRA	Reassign Permit
		///	EPAG	Assign Group Permit
		///	EPNC	Permit Number Correction
		///	EPTC	Permit Type Correction
		///	EPLO	Edit Permit Location
		///	EPOL	Old Permit Location
		///	EPNL	New Permit Location
		///	EPST	Edit Permit Status
		///	OPST	Old Permit Status
		///	NPST	New Permit Status
		///	CPER	Create Permit
		///	PGVR	Permit Generated Via Reissuance
		///	PRIS	Permit Reissued
		///	PRIU	Permit Reissuance Undone
		///	PEXT	Permit Extended
		///	PEXU	Permit Extention Undone
		///	DPER	Delete Permit
		///	FPER	Fullfill Permit			Reverse: UFPR
		///	UFPR	Unfullfill Permit		Reverse: FPER
		///	PEXP	Permit Export
		///	PRRV	Refund Reversal
		///	EPAC	Permit Amount Change
		///	PPSR	Permit Payroll Start Event
		///	PPSP	Permit Payroll Stop Event
		///	PCHE	Permit Charge Sent Event
		///	PCRE	Permit Credit Sent Event
		///	PMIE	Permit Misc Sent Event
		///	PPEX	Payroll Export
		///	PGAS	Gate Activate Success
		///	PGAE	Gate Activate Error
		///	PGDS	Gate Deactivate Success
		///	PGDE	Gate Deactivate Error
		///	PWLS	WWL Export Success
		///	PWLE	WWL Export Error
		///	ISSI	Issue Invoice			Reverse: RISI
		///	RISI	Reverse Issue Invoice	Reverse: ISSI
		///	ISTX	Issue Tax				Reverse: RITX
		///	RITX	Reverse Issue Tax		Reverse: ISTX
		///	ISPF	Issue Permit Fee		Reverse: RIPF
		///	RIPF	Reverse Issue Permit Fee	Reverse: ISPF
		///	DELP	Delete Permit
		///	PMTI	Invoice Payment			Reverse: RPTI
		///	RPTI	Reverse Invoice Payment	Reverse: PMTI
		///	PMTX	Tax Payment				Reverse: RPTX
		///	RPTX	Reverse Tax Payment		Reverse: PMTX
		///	PMPF	Permit Fee Payment		Reverse: RPPF
		///	RPPF	Reverse Permit Fee Payment	Reverse: PMPF
		///	PPAC	Create Permit Pre Authorization
		///	PPAU	Update Permit Pre Authorization
		///	DPPA	Delete Permit Pre Authorization
		///	WISS	Add To Wait List		Reverse: RWIS
		///	RWIS	Reverse Add To Wait List	Reverse: WISS
		///	WEDT	Edit Wait List Entry
		///	WNOT	Notify Wait List Entry	Reverse: WUND
		///	WUND	Undo Notify Wait List Entry	Reverse: WNOT
		///	REFI	Refund Permit Invoice		Reverse: RRFI
		///	RRFI	Reverse Refund Permit Invoice	Reverse: REFI
		///	REFX	Refund Permit Invoice Tax		Reverse: RRFX
		///	RRFX	Reverse Refund Permit Invoice Tax	Reverse: REFX
		///	PEAR	Export to AR
		///	PIAR	Import from AR
		///	PSAW	Permit source set to AIMS Web
		///	PSAC	Permit source set to AIMS Client
		///	VADP	Vehicle Added to Permit
		///	VRMP	Vehicle Removed from Permit
		///	JOPI	Journalize Invoice		Reverse: RJPI
		///	RJPI	Reverse Journalize Invoice	Reverse: JOPI
		///	JOPX	Journalize Tax			Reverse: RJPX
		///	RJPX	Reverse Journalize Tax	Reverse: JOPX
		///	PPER	Permit Printed
		///
		///	IBIL	Issue Ticket Bill			Reverse: RBIL
		///	RBIL	Undo Ticket Bill			Reverse: IBIL
		///	ETOW	Edit Tow Info
		///	ITOW	Issue Tow				Reverse: RITO
		///	RITO	Reverse Issue Tow		Reverse: ITOW
		///	ATCO	Add Tow Content
		///	RATC	Delete Tow Content
		///	PTOW	Purge Tow
		///	VTOW	Void Tow				Reverse: RVTW
		///	RVTW	Reverse Void Tow		Reverse: VTOW
		///	ATCD	Add Tow Conditions
		///	RACO	Delete Tow Conditions
		///	EACO	Edit Tow Conditions
		///	ATCM	Add Tow Company
		///	ATRE	Add Tow Reason
		///	EWNC	Tow Number Correction
		///	EWPI	Edit Tow Plate Info
		///
		///	IPBI	Issue Permit Bill		Reverse: RPBI
		///	RPBI	Undo Permit Bill		Reverse: IPBI
		///	IABI	Issue Account Bill		Reverse: RABI
		///	RABI	Undo Account Bill		Reverse: IABI
		///
		///	ADAT	Add Attachment
		///	UPAT	Update Attachment
		///	DELA	Delete Attachment		Reverse: UDLA
		///	UDLA	Undelete Attachment		Reverse: DELA
		///
		///	RCHK	Non-Sufficient Funds
		///	RRCK	Non-Sufficient Funds
		///	DKIK	Drawer Kick
		///	PAEX	Payment Export
		///
		///	CPCR	Create permit change request
		///	APCR	Approve permit change request
		///	DPCR	Deny permit change request
		///
		///	GLEX	GL Export Event
		///
		///	LPDF	LPR Data Fetch
		///
		///	ASLS	System Login Success
		///	ASOS	System Logout Success
		///	ASLF	System Login Failure
		///	ACPS	Change Password Success
		///	ARLS	Remote Logout Success
		///	ARLF	Remote Logout Failure
		///
		///	LPRD	Accessing LPR Dashboard
		///	LPRH	Accessing LPR Hits
		///	LPRR	Accessing LPR Reads
		///
		///	CEVT	Create Event
		///	ISSR	Issue Resource			Reverse: RISR
		///	RISR	Reverse Issue Resource	Reverse: ISSR
		///	ISRX	Issue Tax				Reverse: RIRX
		///	RIRX	Reverse Issue Tax		Reverse: ISRX
		///	PMRE	Resource Payment		Reverse: RPRE
		///	RPRE	Reverse Resource Payment	Reverse: PMRE
		///	PMRX	Tax Payment				Reverse: RPRX
		///	RPRX	Reverse Tax Payment		Reverse: PMRX
		///	REFR	Refund Event Resource			Reverse: RRFR
		///	RRFR	Reverse Refund Event Resource		Reverse: REFR
		///	RFRX	Refund Event Resource Tax			Reverse: RRRX
		///	RRRX	Reverse Refund Event Resource Tax	Reverse: RFRX
		///	PEVT	Purge Event
		///	EENC	Event Number Correction
		///	EEVA	Reassign Event
		///	EAEE	Add Employee to Event
		///	EREE	Remove Employee from Event
		///	EARE	Add Resource to Event
		///	ERRE	Remove Resource from Event
		///	ECUP	Comment Updated From
		///	EVED	Event Edit
		///	IEBI	Issue Event Bill		Reverse: REBI
		///	REBI	Undo Event Bill			Reverse: IEBI
		///	EAPT	Add permit type to event
		///	EEPT	Edit permit type on event
		///	ERPT	Remove permit type from event
		///	EAPE	Add permit to event
		///	ERPE	Remove permit from event
		/// 
		///	CCPL	Create Carpool
		///	CNCH	Carpool Number Change
		/// CSCH    Carpool Status Change
		/// CTLC    Carpool Type/Location Change
		/// CPOP    Carpool Post Processing
		/// CLED    Carpool Leader Edit
		/// CPGC    Carpool Group Creation
		/// CPGR    Carpool Group Create Cancelled
		/// CPHT    Carpool Hangtag Created
		/// CPHR    Carpool Hangtag Create Cancelled
		/// CMSG    Member Sticker Granted
		/// CMSR    Member Sticker Cancelled
		/// CAEE    Carpool Approved Email Error
		/// CAES    Carpool Approved Email Sent
		/// CIEE    Carpool Issued Email Error
		/// CIES    Carpool Issued Email Sent
		/// CPMA    Carpool Member Add
		/// CMDA    Carpool Member Direct Add
		/// CPMI    Carpool Member Invited
		/// CPMX    Carpool Member Accepted
		/// CPMR    Carpool Member Removed
		/// CPRS    Carpool Reserved
		/// CPUR    Carpool Unreserved
		/// CPPR    Carpool Permit Reserved
		/// CPNC    Permit Number Assigned
		/// CNAR    Permit Association Removed
		/// CPBA    Create Pass Batch
		/// UPBA    Updated Pass Batch
		/// CPAS    Create Pass
		/// UPAS    Update Pass
		/// PMTP    Payment to a Pass		Reverse: RPTP
		/// RPTP    Reverse Pass Payment	Reverse: PMTP
		/// RPAS    Refund Pass				Reverse: RRPA
		/// RRPA    Reverse Refund Pass		Reverse: RPAS
		/// </code>
		#endregion Narrative Transaction Codes

		[EnumDescription("Account Created")]
		[TransactionCodeCategory(TransactionCodeCategories.ISSUE)]
		ACCT,
		/// <summary>
		/// Members have no explicit values, so each takes its number from its position, starting at
		/// 0 with ACCT and rising by one per member. ACCT is therefore also what
		/// default(TransactionCodes) and any unassigned field of this type read as. Inserting,
		/// removing or reordering a member shifts the number of every member after it, and any
		/// number already written elsewhere would then name a different code. Append new codes
		/// after RRPA to keep existing numbers where they are.
		/// </summary>
		[EnumDescription("Account Number Correction")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACNC,
		[EnumDescription("Account Matched")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACMH,
		[EnumDescription("Account Merge")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACMG,
		[EnumDescription("Contact Added")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		COAD,
		[EnumDescription("Account Contact Info Changed")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACCC,
		/// <summary>
		/// ADMI and ADMR name each other as inverses, yet both are in EDIT rather than a plain and
		/// R_ category pair. Which side of a pair a code is on is therefore read from
		/// TransactionCodeInverse, not from the category. DMVI/DMVR, TPRC/TPUR, FPER/UFPR and
		/// DELA/UDLA follow the same pattern.
		/// </summary>
		[EnumDescription("Account DMV Import"), TransactionCodeInverse(TransactionCodes.ADMR)]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ADMI,
		[EnumDescription("Account DMV Import Reversed"), TransactionCodeInverse(TransactionCodes.ADMI)]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ADMR,
		[EnumDescription("Account Exported")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACEX,
		[EnumDescription("Account Export Error")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACXE,
		[EnumDescription("Account Undo Exported")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACUE,
		[EnumDescription("Account Import Comment")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACIC,
		[EnumDescription("Separated Import Comment")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACSI,
		[EnumDescription("Errors Import Comment")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACEI,
		[EnumDescription("Account Category Added")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACCA,
		[EnumDescription("Account Category Removed")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ACCR,
		/// <summary>
		/// Reversible codes name their counterpart with TransactionCodeInverse, and the counterpart
		/// names them back. Each end is declared on its own line, so adding, renaming or re-pairing
		/// one side means editing the other as well. Naming a member declared further down, such as
		/// ROPT here, compiles because member values come from position and never depend on these
		/// attributes. The forward code takes the plain category and the reversal takes the
		/// matching R_ category, as with PAYMENT and R_PAYMENT here.
		/// </summary>
		[EnumDescription("Account Overpayment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.ROPT)]
		OPMT,
		[EnumDescription("Reverse Account Overpayment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.OPMT)]
		ROPT,
		[EnumDescription("Account Overpayment Applied"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.ROPA)]
		OPAP,
		/// <summary>
		/// ROPA points back to OPAP, so the pair is mutual even though the narrative table lists no
		/// reverse for ROPA. The attributes, not the table, are what the compiled enum metadata
		/// carries.
		/// </summary>
		[EnumDescription("Account Overpayment Unapplied"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.OPAP)]
		ROPA,
		[EnumDescription("Overpayment Created From Void or Adj Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		OVAE,
		/// <summary>
		/// Descriptions are not unique. "Export to AR" is also the text of FEAR, TEAR and PEAR,
		/// "Import from AR" is shared by FIAR, TIAR and PIAR, and "Payroll Export" by FPEX, TPEX
		/// and PPEX. "Delete Permit" is shared by DPER and DELP, and "Non-Sufficient Funds" by RCHK
		/// and RRCK. "Issue Tax", "Reverse Issue Tax" and "Tax Payment" each name two codes.
		/// Turning a description back into a member cannot single out one code, so lookups and
		/// persistence should go by the member, not by its text.
		/// </summary>
		[EnumDescription("Export to AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		OEAR,
		[EnumDescription("Refund Overpayment"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RROP)]
		RFOP,
		[EnumDescription("Reverse Refund Overpayment"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.RFOP)]
		RROP,
		[EnumDescription("Issue Fee"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RISF)]
		ISSF,
		[EnumDescription("Reverse Issue Fee"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISSF)]
		RISF,
		[EnumDescription("Edit Fee Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EFEE,
		[EnumDescription("Edit Fee Fee Re-Assign")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EFRA,
		[EnumDescription("Fee Deleted")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		DFEE,
		[EnumDescription("Payment to a Fee"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTF)]
		PMTF,
		[EnumDescription("Reverse Fee Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTF)]
		RPTF,
		[EnumDescription("Payment to a Fee Tax"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPFX)]
		PMXF,
		[EnumDescription("Reverse Fee Tax Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMXF)]
		RPFX,
		[EnumDescription("Refund Fee"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRFE)]
		RFEE,
		[EnumDescription("Reverse Refund Fee"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.RFEE)]
		RRFE,
		[EnumDescription("Refund Fee Tax"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRFT)]
		RFEX,
		[EnumDescription("Reverse Refund Fee Tax"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.RFEX)]
		RRFT,
		[EnumDescription("Export to AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		FEAR,
		[EnumDescription("Fee Exported")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		FEXP,
		[EnumDescription("Import from AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		FIAR,
		/// <summary>
		/// FEPC is declared before FPEX, the opposite of their order in the narrative table.
		/// Numeric values follow this declaration order, not the table's.
		/// </summary>
		[EnumDescription("Fee Payroll Cap Reached")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		FEPC,
		[EnumDescription("Payroll Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		FPEX,
		[EnumDescription("Issue Fee Tax"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RIXF)]
		ISXF,
		[EnumDescription("Reverse Issue Fee Tax"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISXF)]
		RIXF,
		[EnumDescription("Account Payplan Created")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ACPC,
		[EnumDescription("Account Payplan Defaulted")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ACPD,
		[EnumDescription("Account Payplan Cancelled")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ACPX,
		[EnumDescription("Account Payplan Fulfilled")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ACPF,
		[EnumDescription("Account Payroll Started")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		APAD,
		[EnumDescription("Account Payroll Modified")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		APMO,
		[EnumDescription("Account Payroll Not Modified")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		APNM,
		[EnumDescription("Account Payroll Stopped")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		APRM,
		[EnumDescription("Account Payroll One Time Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		APOT,
		[EnumDescription("Account Affiliate Added")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		AAFA,
		[EnumDescription("Account Affiliate Removed")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		AAFR,
		[EnumDescription("Affiliate Added to Group")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		AFAG,
		[EnumDescription("Affiliate Removed from Group")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		AFRG,
		[EnumDescription("Hold Removed 24 hours")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		AH24,
		/// <summary>
		/// VCCT is in ISSUE but declares no TransactionCodeInverse. Reading the inverse attribute
		/// finds nothing for it or for any member without the attribute, which covers every vehicle
		/// code even where the table shows an empty Reverse column. Code reading inverses has to
		/// allow for that case.
		/// </summary>
		[EnumDescription("Vehicle Created")]
		[TransactionCodeCategory(TransactionCodeCategories.ISSUE)]
		VCCT,
		[EnumDescription("Vehicle Added to Account")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		VAAC,
		[EnumDescription("Vehicle Added to Account from Permit Purchase")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VAPP,
		[EnumDescription("Vehicle Added to Account from Change Request")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VACR,
		[EnumDescription("Vehicle Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VEXP,
		[EnumDescription("Vehicle Edit")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		VEDT,
		[EnumDescription("Grow Vehicle RO Time Slice")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VGRO,
		[EnumDescription("Shrink Vehicle RO Time Slice")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VSHR,
		[EnumDescription("Assign Vehicle RO Time Slice")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VASS,
		[EnumDescription("Delete Vehicle RO Time Slice")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VDEL,
		[EnumDescription("Add Vehicle Warning")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VAWR,
		[EnumDescription("Remove Vehicle Warning")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VRWR,
		[EnumDescription("Vehicle Change Request: Create Vehicle")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VCCV,
		[EnumDescription("Vehicle Change Request: Reassign Vehicle")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VCRV,
		[EnumDescription("Vehicle Change Request: Edit Vehicle")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VCEV,
		[EnumDescription("Vehicle Change Request: Add Vehicle To Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VCAP,
		[EnumDescription("Vehicle Change Request: Remove Vehicle From Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VCRP,
		[EnumDescription("Vehicle Change Request: Vehicle Change Request Cancelled")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		VCRC,
		[EnumDescription("Issue Ticket"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RIST)]
		ISST,
		[EnumDescription("Reverse Issue Ticket"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISST)]
		RIST,
		[EnumDescription("Issue Violation"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RISV)]
		ISSV,
		[EnumDescription("Reverse Issue Violation"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISSV)]
		RISV,
		/// <summary>
		/// Issue Discount starts with IS like the issue codes but sits in ADJUSTMENT, and its
		/// reversal RISD sits in R_ADJUSTMENT. Anything grouping by category counts it with
		/// adjustments, not with ISSUE.
		/// </summary>
		[EnumDescription("Issue Discount"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RISD)]
		ISSD,
		[EnumDescription("Reverse Issue Discount"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISSD)]
		RISD,
		[EnumDescription("Issue Surcharge"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RISS)]
		ISSS,
		[EnumDescription("Reverse Issue Surcharge"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISSS)]
		RISS,
		[EnumDescription("Issue Uplift"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RISU)]
		ISSU,
		[EnumDescription("Reverse Issue Uplift"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISSU)]
		RISU,
		[EnumDescription("Edit Ticket Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ETIK,
		[EnumDescription("Edit Ticket Plate Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ETPI,
		[EnumDescription("Reopen Ticket")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ROPN,
		[EnumDescription("Change Ticket Status Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		EVSC,
		[EnumDescription("Ticket Number Correction")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ETNC,
		[EnumDescription("Sent to DMV")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		DMVE,
		[EnumDescription("DMV Import"), TransactionCodeInverse(TransactionCodes.DMVR)]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		DMVI,
		[EnumDescription("DMV Import Reversed"), TransactionCodeInverse(TransactionCodes.DMVI)]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		DMVR,
		[EnumDescription("DMV Import Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DMIE,
		[EnumDescription("DMV Export Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DMEE,
		[EnumDescription("Sent to Collections")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		COEV,
		[EnumDescription("Released from Collections")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CREV,
		[EnumDescription("Undo Collections Release")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CRUN,
		[EnumDescription("Undo Collections")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CUND,
		[EnumDescription("Resend Collections")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CRSD,
		[EnumDescription("Payment Plan Default")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TPPD,
		[EnumDescription("Export to AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TEAR,
		[EnumDescription("Import from AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TIAR,
		[EnumDescription("Ticket Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TEXP,
		[EnumDescription("Ticket Sent To Banner")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		OTXB,
		[EnumDescription("Ticket Charge Sent Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TCHE,
		[EnumDescription("Ticket Credit Sent Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TCRE,
		[EnumDescription("Ticket Misc Sent Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TMIE,
		[EnumDescription("Purge Ticket")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PTIK,
		[EnumDescription("Undo Journalize")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		UJOU,
		[EnumDescription("Payroll Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TPEX,
		[EnumDescription("Payroll Export Recall"), TransactionCodeInverse(TransactionCodes.TPUR)]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TPRC,
		[EnumDescription("Payroll Export Undo Recall"), TransactionCodeInverse(TransactionCodes.TPRC)]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TPUR,
		[EnumDescription("Ticket Interest Added")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TINT,
		[EnumDescription("Ticket Delivery Set")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TDEL,
		[EnumDescription("Ticket Delivery Updated")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TDEU,
		[EnumDescription("Ticket Hit Matchup")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		THMA,
		[EnumDescription("Payment to a Violation"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTV)]
		PMTV,
		[EnumDescription("Reverse Violation Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTV)]
		RPTV,
		[EnumDescription("Payment to a Surcharge"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTS)]
		PMTS,
		[EnumDescription("Reverse Surcharge Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTS)]
		RPTS,
		[EnumDescription("Payment to an Uplift"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTU)]
		PMTU,
		[EnumDescription("Reverse Uplift Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTU)]
		RPTU,
		[EnumDescription("Skeletal Payment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RSKL)]
		SKEL,
		[EnumDescription("Reverse Skeletal Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.SKEL)]
		RSKL,
		/// <summary>
		/// Apply Skeletal Payment is declared with R_PAYMENT and points to RSAP as its inverse.
		/// RSAP is declared with PAYMENT and points back to SAPP.
		/// </summary>
		[EnumDescription("Apply Skeletal Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.RSAP)]
		SAPP,
		[EnumDescription("Reverse Skeletal Application"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.SAPP)]
		RSAP,
		[EnumDescription("Skeletal Ticket Number Correction")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ESNC,
		/// <summary>
		/// The four adjudication outcomes use ADJUDICATE_EVENTS, and their undo codes UAPE, UADE,
		/// UAAP and UAPA use R_ADJUDICATE_EVENTS. These outcome codes are kept apart from the
		/// ADJUDICATE credit codes below, which move amounts rather than record a decision.
		/// </summary>
		[EnumDescription("Adjudication Pending"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.UAPE)]
		AJPE,
		[EnumDescription("Adjudication Denied"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.UADE)]
		AJDE,
		[EnumDescription("Adjudication Approved"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.UAAP)]
		AJAP,
		[EnumDescription("Adjudication Partial"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.UAPA)]
		AJPA,
		/// <summary>
		/// AJSP, AJUN and ADUE share ADJUDICATE_EVENTS with the outcome codes but have no inverse.
		/// Undo Adjudication Level is itself a forward code here, not the R_ side of any pair.
		/// </summary>
		[EnumDescription("Split Adjudication")]
		[TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS)]
		AJSP,
		[EnumDescription("Undo Adjudication Level")]
		[TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS)]
		AJUN,
		[EnumDescription("Adjudication Overdue")]
		[TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE_EVENTS)]
		ADUE,
		[EnumDescription("Undo Adjudication Pending"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.AJPE)]
		UAPE,
		[EnumDescription("Undo Adjudication Denied"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.AJDE)]
		UADE,
		[EnumDescription("Undo Adjudication Approved"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.AJAP)]
		UAAP,
		[EnumDescription("Undo Adjudication Partial"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE_EVENTS), TransactionCodeInverse(TransactionCodes.AJPA)]
		UAPA,
		/// <summary>
		/// There is one adjudication credit per charge kind: violation, surcharge and uplift. Each
		/// pairs with a matching reverse credit in R_ADJUDICATE.
		/// </summary>
		[EnumDescription("Adjudication Credit On Violation"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE), TransactionCodeInverse(TransactionCodes.RACV)]
		AJCV,
		[EnumDescription("Adjudication Credit On Surcharge"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE), TransactionCodeInverse(TransactionCodes.RACS)]
		AJCS,
		[EnumDescription("Adjudication Credit On Uplift"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE), TransactionCodeInverse(TransactionCodes.RACU)]
		AJCU,
		[EnumDescription("Reverse Adjudication Credit On Violation"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE), TransactionCodeInverse(TransactionCodes.AJCV)]
		RACV,
		[EnumDescription("Reverse Adjudication Credit On Surcharge"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE), TransactionCodeInverse(TransactionCodes.AJCS)]
		RACS,
		[EnumDescription("Reverse Adjudication Credit On Uplift"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUDICATE), TransactionCodeInverse(TransactionCodes.AJCU)]
		RACU,
		/// <summary>
		/// Adjudication Void is in ADJUDICATE like the credit codes but has no paired reversal. Not
		/// every ADJUDICATE member has an R_ADJUDICATE counterpart.
		/// </summary>
		[EnumDescription("Adjudication Void"), TransactionCodeCategory(TransactionCodeCategories.ADJUDICATE)]
		AJVD,
		/// <summary>
		/// Void decisions use VOID_EVENTS, and their undo codes below use R_VOID_EVENTS. This
		/// mirrors the adjudication decisions and is kept separate from the VOID credit codes.
		/// </summary>
		[EnumDescription("Void Pending"), TransactionCodeCategory(TransactionCodeCategories.VOID_EVENTS), TransactionCodeInverse(TransactionCodes.UVPE)]
		VDPE,
		[EnumDescription("Void Denied"), TransactionCodeCategory(TransactionCodeCategories.VOID_EVENTS), TransactionCodeInverse(TransactionCodes.UVDE)]
		VDDE,
		[EnumDescription("Void Approved"), TransactionCodeCategory(TransactionCodeCategories.VOID_EVENTS), TransactionCodeInverse(TransactionCodes.UVAP)]
		VDAP,
		[EnumDescription("Undo Void Pending"), TransactionCodeCategory(TransactionCodeCategories.R_VOID_EVENTS), TransactionCodeInverse(TransactionCodes.VDPE)]
		UVPE,
		[EnumDescription("Undo Void Denied"), TransactionCodeCategory(TransactionCodeCategories.R_VOID_EVENTS), TransactionCodeInverse(TransactionCodes.VDDE)]
		UVDE,
		[EnumDescription("Undo Void Approved"), TransactionCodeCategory(TransactionCodeCategories.R_VOID_EVENTS), TransactionCodeInverse(TransactionCodes.VDAP)]
		UVAP,
		/// <summary>
		/// There is one void credit per charge kind, in VOID, each paired with a reverse credit in
		/// R_VOID. VTOW and RVTW also use VOID and R_VOID, so grouping by category mixes tow voids
		/// with these credits.
		/// </summary>
		[EnumDescription("Void Credit On Violation"), TransactionCodeCategory(TransactionCodeCategories.VOID), TransactionCodeInverse(TransactionCodes.RVCV)]
		VDCV,
		[EnumDescription("Void Credit On Surcharge"), TransactionCodeCategory(TransactionCodeCategories.VOID), TransactionCodeInverse(TransactionCodes.RVCS)]
		VDCS,
		[EnumDescription("Void Credit On Uplift"), TransactionCodeCategory(TransactionCodeCategories.VOID), TransactionCodeInverse(TransactionCodes.RVCU)]
		VDCU,
		[EnumDescription("Reverse Void Credit On Violation"), TransactionCodeCategory(TransactionCodeCategories.R_VOID), TransactionCodeInverse(TransactionCodes.VDCV)]
		RVCV,
		[EnumDescription("Reverse Void Credit On Surcharge"), TransactionCodeCategory(TransactionCodeCategories.R_VOID), TransactionCodeInverse(TransactionCodes.VDCS)]
		RVCS,
		[EnumDescription("Reverse Void Credit On Uplift"), TransactionCodeCategory(TransactionCodeCategories.R_VOID), TransactionCodeInverse(TransactionCodes.VDCU)]
		RVCU,
		[EnumDescription("Cancel Hearing")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CHEA,
		[EnumDescription("Schedule Hearing")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		SHEA,
		/// <summary>
		/// The journalize codes and their reversals sit in PAYMENT and R_PAYMENT. Grouping by
		/// category counts them with payments, not in a category of their own. JOPI and JOPX follow
		/// the same rule.
		/// </summary>
		[EnumDescription("Journalize Violation"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RJTV)]
		JOTV,
		[EnumDescription("Reverse Journalize Violation"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.JOTV)]
		RJTV,
		[EnumDescription("Journalize Uplift"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RJTU)]
		JOTU,
		[EnumDescription("Reverse Journalize Uplift"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.JOTU)]
		RJTU,
		[EnumDescription("Journalize Surcharge"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RJTS)]
		JOTS,
		[EnumDescription("Reverse Journalize Surcharge"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.JOTS)]
		RJTS,
		/// <summary>
		/// There is one write-off per charge kind, each in WRITEOFF and paired with a reversal in
		/// R_WRITEOFF.
		/// </summary>
		[EnumDescription("Write Off Violation"), TransactionCodeCategory(TransactionCodeCategories.WRITEOFF), TransactionCodeInverse(TransactionCodes.RWTV)]
		WOTV,
		[EnumDescription("Reverse Write Off Violation"), TransactionCodeCategory(TransactionCodeCategories.R_WRITEOFF), TransactionCodeInverse(TransactionCodes.WOTV)]
		RWTV,
		[EnumDescription("Write Off Uplift"), TransactionCodeCategory(TransactionCodeCategories.WRITEOFF), TransactionCodeInverse(TransactionCodes.RWTU)]
		WOTU,
		[EnumDescription("Reverse Write Off Uplift"), TransactionCodeCategory(TransactionCodeCategories.R_WRITEOFF), TransactionCodeInverse(TransactionCodes.WOTU)]
		RWTU,
		[EnumDescription("Write Off Surcharge"), TransactionCodeCategory(TransactionCodeCategories.WRITEOFF), TransactionCodeInverse(TransactionCodes.RWTS)]
		WOTS,
		[EnumDescription("Reverse Write Off Surcharge"), TransactionCodeCategory(TransactionCodeCategories.R_WRITEOFF), TransactionCodeInverse(TransactionCodes.WOTS)]
		RWTS,
        /// <summary>
        /// Undo Write Off is an EVENT with no inverse. It is not one of the R_WRITEOFF reversals
        /// above and is not linked to any write-off code.
        /// </summary>
        [EnumDescription("Undo Write Off")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		WOUN,
		/// <summary>
		/// The hold codes, including the two failure codes, are EDIT with no inverse. Added and
		/// Released are separate codes rather than a paired forward and reversal.
		/// </summary>
		[EnumDescription("Added to hold")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		HLDA,
		[EnumDescription("Add to holds failed")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		HLAF,
		[EnumDescription("Released from hold")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		HLDR,
		[EnumDescription("Release from holds failed")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		HLRF,
		[EnumDescription("Sent for plate denial")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		PDEN,
		[EnumDescription("NY Scofflaw Add Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		NYSA,
		[EnumDescription("NY Scofflaw Release Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		NYSR,
		[EnumDescription("DMV Rejected Citation Notice")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TDRJ,
		[EnumDescription("DMV Citation Removed Without Payment or Penalty")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TRWP,
		[EnumDescription("Citation Added to the DMV Records")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		TADR,
		[EnumDescription("DMV Rejected Hold")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		THER,
		/// <summary>
		/// There is one conversion adjustment per charge kind, in ADJUSTMENT, each paired with a
		/// reversal in R_ADJUSTMENT declared a few members below.
		/// </summary>
		[EnumDescription("Violation Conversion Adjustment"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RIVC)]
		ISVC,
		[EnumDescription("Surcharge Conversion Adjustment"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RISC)]
		ISSC,
		[EnumDescription("Uplift Conversion Adjustment"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RIUC)]
		ISUC,
		[EnumDescription("Reverse Vio. Conv. Adjustment"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISVC)]
		RIVC,
		[EnumDescription("Reverse Sur. Conv. Adjustment"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISSC)]
		RISC,
		[EnumDescription("Reverse Upl. Conv. Adjustment"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISUC)]
		RIUC,
		/// <summary>
		/// The adjustment codes run from ISVA to IPFA, and their reversals follow after IEVA and
		/// TXAD. Each pairing is by attribute, so the reversals need not sit next to their forward
		/// codes.
		/// </summary>
		[EnumDescription("Adjustment on Violation"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RIVA)]
		ISVA,
		[EnumDescription("Adjustment On Surcharge"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RISA)]
		ISSA,
		[EnumDescription("Adjustment On Uplift"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RIUA)]
		ISUA,
		[EnumDescription("Adjustment on Invoice"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RIIA)]
		ISIA,
		[EnumDescription("Adjustment on Tax"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RITA)]
		ISTA,
		[EnumDescription("Adjustment on Permit Fee"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RPFA)]
		IPFA,
		/// <summary>
		/// Event Adjustment and Tax Adjustment are in ADJUSTMENT but have no inverse, so no
		/// R_ADJUSTMENT code reverses them.
		/// </summary>
		[EnumDescription("Event Adjustment"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT)]
		IEVA,
		[EnumDescription("Tax Adjustment"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT)]
		TXAD,
		[EnumDescription("Reverse Adjustment On Violation"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISVA)]
		RIVA,
		[EnumDescription("Reverse Adjustment On Surcharge"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISSA)]
		RISA,
		[EnumDescription("Reverse Adjustment On Uplift"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISUA)]
		RIUA,
		[EnumDescription("Reverse Adjustment On Invoice"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISIA)]
		RIIA,
		[EnumDescription("Reverse Adjustment On Tax"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISTA)]
		RITA,
		[EnumDescription("Reverse Adjustment On Permit Fee"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.IPFA)]
		RPFA,
		/// <summary>
		/// Aggregate Adjustment pairs with RIAG, the last of the adjustment reversals.
		/// </summary>
		[EnumDescription("Aggregate Adjustment"), TransactionCodeCategory(TransactionCodeCategories.ADJUSTMENT), TransactionCodeInverse(TransactionCodes.RIAG)]
		ISAG,
		[EnumDescription("Reverse Aggregate Adjustment"), TransactionCodeCategory(TransactionCodeCategories.R_ADJUSTMENT), TransactionCodeInverse(TransactionCodes.ISAG)]
		RIAG,
		[EnumDescription("Edit Permit Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPER,
		[EnumDescription("Edit Invoice Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPIN,
		[EnumDescription("Reassign Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPRA,
		[EnumDescription("Assign Group Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPAG,
		[EnumDescription("Permit Number Correction")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPNC,
		[EnumDescription("Permit Type Correction")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPTC,
		[EnumDescription("Edit Permit Location")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPLO,
		[EnumDescription("Old Permit Location")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPOL,
		[EnumDescription("New Permit Location")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPNL,
		[EnumDescription("Edit Permit Status")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPST,
		[EnumDescription("Old Permit Status")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		OPST,
		[EnumDescription("New Permit Status")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		NPST,
		[EnumDescription("Create Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPER,
		[EnumDescription("Permit Generated Via Reissuance")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PGVR,
		[EnumDescription("Permit Reissued")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PRIS,
		[EnumDescription("Permit Reissuance Undone")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PRIU,
		[EnumDescription("Permit Extended")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PEXT,
		[EnumDescription("Permit Extention Undone")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PEXU,
		[EnumDescription("Delete Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DPER,
		/// <summary>
		/// FPER and UFPR name each other as inverses but are both EVENT. As with ADMI/ADMR,
		/// direction comes from the inverse link, not the category.
		/// </summary>
		[EnumDescription("Fullfill Permit"), TransactionCodeCategory(TransactionCodeCategories.EVENT), TransactionCodeInverse(TransactionCodes.UFPR)]
		FPER,
		[EnumDescription("Unfullfill Permit"), TransactionCodeCategory(TransactionCodeCategories.EVENT), TransactionCodeInverse(TransactionCodes.FPER)]
		UFPR,
		[EnumDescription("Permit Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PEXP,
		/// <summary>
		/// Refund Reversal is an EVENT with no inverse. It is not part of the REFUND/R_REFUND
		/// pairs, so it is not counted with refund reversals by category.
		/// </summary>
		[EnumDescription("Refund Reversal")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PRRV,
		[EnumDescription("Permit Amount Change")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EPAC,
		[EnumDescription("Permit Payroll Start Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PPSR,
		[EnumDescription("Permit Payroll Stop Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PPSP,
		[EnumDescription("Permit Charge Sent Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PCHE,
		[EnumDescription("Permit Credit Sent Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PCRE,
		[EnumDescription("Permit Misc Sent Event")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PMIE,
		[EnumDescription("Payroll Export")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PPEX,
		[EnumDescription("Gate Activate Success")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PGAS,
		[EnumDescription("Gate Activate Error")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PGAE,
		[EnumDescription("Gate Deactivate Success")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PGDS,
		[EnumDescription("Gate Deactivate Error")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PGDE,
		[EnumDescription("WWL Export Success")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PWLS,
		[EnumDescription("WWL Export Error")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PWLE,
		/// <summary>
		/// Invoice, tax and permit fee issues each pair with a reversal in R_ISSUE.
		/// </summary>
		[EnumDescription("Issue Invoice"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RISI)]
		ISSI,
		[EnumDescription("Reverse Issue Invoice"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISSI)]
		RISI,
		[EnumDescription("Issue Tax"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RITX)]
		ISTX,
		[EnumDescription("Reverse Issue Tax"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISTX)]
		RITX,
		[EnumDescription("Issue Permit Fee"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RIPF)]
		ISPF,
		[EnumDescription("Reverse Issue Permit Fee"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISPF)]
		RIPF,
		/// <summary>
		/// DELP shares the description "Delete Permit" with DPER, and both are EVENT. Only the
		/// member name and value tell them apart.
		/// </summary>
		[EnumDescription("Delete Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DELP,
		[EnumDescription("Invoice Payment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTI)]
		PMTI,
		[EnumDescription("Reverse Invoice Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTI)]
		RPTI,
		[EnumDescription("Tax Payment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTX)]
		PMTX,
		[EnumDescription("Reverse Tax Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTX)]
		RPTX,
		[EnumDescription("Permit Fee Payment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPPF)]
		PMPF,
		[EnumDescription("Reverse Permit Fee Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMPF)]
		RPPF,
		[EnumDescription("Create Permit Pre Authorization")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PPAC,
		[EnumDescription("Update Permit Pre Authorization")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PPAU,
		[EnumDescription("Delete Permit Pre Authorization")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DPPA,
		/// <summary>
		/// The wait-list add and notify codes use ISSUE and R_ISSUE. Grouping by category places
		/// them with the charge issues.
		/// </summary>
		[EnumDescription("Add To Wait List"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RWIS)]
		WISS,
		[EnumDescription("Reverse Add To Wait List"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.WISS)]
		RWIS,
		[EnumDescription("Edit Wait List Entry")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		WEDT,
		/// <summary>
		/// Undo Notify is the R_ISSUE side of the notify pair, not an EDIT.
		/// </summary>
		[EnumDescription("Notify Wait List Entry"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.WUND)]
		WNOT,
		[EnumDescription("Undo Notify Wait List Entry"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.WNOT)]
		WUND,
		/// <summary>
		/// Permit invoice refunds and their tax refunds each pair with a reversal in R_REFUND.
		/// </summary>
		[EnumDescription("Refund Permit Invoice"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRFI)]
		REFI,
		[EnumDescription("Reverse Refund Permit Invoice"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.REFI)]
		RRFI,
		[EnumDescription("Refund Permit Invoice Tax"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRFX)]
		REFX,
		[EnumDescription("Reverse Refund Permit Invoice Tax"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.REFX)]
		RRFX,
		[EnumDescription("Export to AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PEAR,
		[EnumDescription("Import from AR")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PIAR,
		[EnumDescription("Permit source set to AIMS Web")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PSAW,
		[EnumDescription("Permit source set to AIMS Client")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PSAC,
		[EnumDescription("Vehicle Added to Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		VADP,
		[EnumDescription("Vehicle Removed from Permit")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		VRMP,
		[EnumDescription("Journalize Invoice"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RJPI)]
		JOPI,
		[EnumDescription("Reverse Journalize Invoice"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.JOPI)]
		RJPI,
		[EnumDescription("Journalize Tax"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RJPX)]
		JOPX,
		[EnumDescription("Reverse Journalize Tax"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.JOPX)]
		RJPX,
		[EnumDescription("Permit Printed")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PPER,
		/// <summary>
		/// Ticket bills have their own category pair, TBILL_EVENTS and R_TBILL_EVENTS. Permit,
		/// account and event bills below each use their own pairs as well, so bills are never
		/// grouped with ISSUE.
		/// </summary>
		[EnumDescription("Issue Ticket Bill"), TransactionCodeCategory(TransactionCodeCategories.TBILL_EVENTS), TransactionCodeInverse(TransactionCodes.RBIL)]
		IBIL,
		[EnumDescription("Undo Ticket Bill"), TransactionCodeCategory(TransactionCodeCategories.R_TBILL_EVENTS), TransactionCodeInverse(TransactionCodes.IBIL)]
		RBIL,
		[EnumDescription("Edit Tow Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ETOW,
		/// <summary>
		/// Issue Tow is a plain ISSUE/R_ISSUE pair with RITO.
		/// </summary>
		[EnumDescription("Issue Tow"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RITO)]
		ITOW,
		[EnumDescription("Reverse Issue Tow"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ITOW)]
		RITO,
		[EnumDescription("Add Tow Content")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ATCO,
		[EnumDescription("Delete Tow Content")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		RATC,
		[EnumDescription("Purge Tow")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PTOW,
		/// <summary>
		/// This line lists the inverse before the category, unlike most members. Attribute order on
		/// a member has no effect on either attribute.
		/// </summary>
		[EnumDescription("Void Tow"), TransactionCodeInverse(TransactionCodes.RVTW), TransactionCodeCategory(TransactionCodeCategories.VOID)]
		VTOW,
		[EnumDescription("Reverse Void Tow"), TransactionCodeInverse(TransactionCodes.VTOW), TransactionCodeCategory(TransactionCodeCategories.R_VOID)]
		RVTW,
		[EnumDescription("Add Tow Conditions")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ATCD,
		[EnumDescription("Delete Tow Conditions")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		RACO,
		[EnumDescription("Edit Tow Conditions")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		EACO,
		[EnumDescription("Add Tow Company")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ATCM,
		[EnumDescription("Add Tow Reason")]
		[TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ATRE,
		[EnumDescription("Tow Number Correction")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EWNC,
		[EnumDescription("Edit Tow Plate Info")]
		[TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EWPI,
		/// <summary>
		/// Permit bills use PBILL_EVENTS and R_PBILL_EVENTS. Account bills below use ABILL_EVENTS
		/// and R_ABILL_EVENTS.
		/// </summary>
		[EnumDescription("Issue Permit Bill"), TransactionCodeCategory(TransactionCodeCategories.PBILL_EVENTS), TransactionCodeInverse(TransactionCodes.RPBI)]
		IPBI,
		[EnumDescription("Undo Permit Bill"), TransactionCodeCategory(TransactionCodeCategories.R_PBILL_EVENTS), TransactionCodeInverse(TransactionCodes.IPBI)]
		RPBI,
		[EnumDescription("Issue Account Bill"), TransactionCodeCategory(TransactionCodeCategories.ABILL_EVENTS), TransactionCodeInverse(TransactionCodes.RABI)]
		IABI,
		[EnumDescription("Undo Account Bill"), TransactionCodeCategory(TransactionCodeCategories.R_ABILL_EVENTS), TransactionCodeInverse(TransactionCodes.IABI)]
		RABI,
		[EnumDescription("Add Attachment"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		ADAT,
		[EnumDescription("Update Attachment"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		UPAT,
		/// <summary>
		/// Delete and Undelete Attachment name each other as inverses but both stay in EVENT.
		/// </summary>
		[EnumDescription("Delete Attachment"), TransactionCodeCategory(TransactionCodeCategories.EVENT), TransactionCodeInverse(TransactionCodes.UDLA)]
		DELA,
		[EnumDescription("Undelete Attachment"), TransactionCodeCategory(TransactionCodeCategories.EVENT), TransactionCodeInverse(TransactionCodes.DELA)]
		UDLA,
		/// <summary>
		/// RCHK and RRCK carry the same description and the same category, and neither declares an
		/// inverse. Only the member itself distinguishes them.
		/// </summary>
		[EnumDescription("Non-Sufficient Funds"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		RCHK,
		[EnumDescription("Non-Sufficient Funds"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		RRCK,
		[EnumDescription("Drawer Kick"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DKIK,
		[EnumDescription("Payment Export"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PAEX,
		[EnumDescription("Create permit change request"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPCR,
		[EnumDescription("Approve permit change request"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		APCR,
		[EnumDescription("Deny permit change request"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		DPCR,
		/// <summary>
		/// GL export and LPR data fetch use EXPORT_EVENTS rather than EVENT, so they fall outside
		/// category checks that look for EVENT.
		/// </summary>
		[EnumDescription("GL Export Event"), TransactionCodeCategory(TransactionCodeCategories.EXPORT_EVENTS)]
		GLEX,
		[EnumDescription("LPR Data Fetch"), TransactionCodeCategory(TransactionCodeCategories.EXPORT_EVENTS)]
		LPDF,
		/// <summary>
		/// Login, logout and password codes, and the LPR access codes below, are all AUDIT_EVENT.
		/// None of them has an inverse.
		/// </summary>
		[EnumDescription("System Login Success"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		ASLS,
		[EnumDescription("System Logout Success"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		ASOS,
		[EnumDescription("System Login Failure"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		ASLF,
		[EnumDescription("Change Password Success"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		ACPS,
		[EnumDescription("Remote Logout Success"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		ARLS,
		[EnumDescription("Remote Logout Failure"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		ARLF,
		[EnumDescription("Accessing LPR Dashboard"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		LPRD,
		[EnumDescription("Accessing LPR Hits"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		LPRH,
		[EnumDescription("Accessing LPR Reads"), TransactionCodeCategory(TransactionCodeCategories.AUDIT_EVENT)]
		LPRR,
		[EnumDescription("Create Event"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CEVT,
		/// <summary>
		/// The resource issue, tax, payment and refund codes follow the same forward and R_
		/// category pairing as the permit codes.
		/// </summary>
		[EnumDescription("Issue Resource"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RISR)]
		ISSR,
		[EnumDescription("Reverse Issue Resource"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISSR)]
		RISR,
		/// <summary>
		/// ISRX and RIRX reuse the descriptions "Issue Tax" and "Reverse Issue Tax" already used by
		/// ISTX and RITX. PMRX and RPRX likewise reuse the tax payment texts of PMTX and RPTX.
		/// </summary>
		[EnumDescription("Issue Tax"), TransactionCodeCategory(TransactionCodeCategories.ISSUE), TransactionCodeInverse(TransactionCodes.RIRX)]
		ISRX,
		[EnumDescription("Reverse Issue Tax"), TransactionCodeCategory(TransactionCodeCategories.R_ISSUE), TransactionCodeInverse(TransactionCodes.ISRX)]
		RIRX,
		[EnumDescription("Resource Payment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPRE)]
		PMRE,
		[EnumDescription("Reverse Resource Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMRE)]
		RPRE,
		[EnumDescription("Tax Payment"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPRX)]
		PMRX,
		[EnumDescription("Reverse Tax Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMRX)]
		RPRX,
		[EnumDescription("Refund Event Resource"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRFR)]
		REFR,
		[EnumDescription("Reverse Refund Event Resource"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.REFR)]
		RRFR,
		[EnumDescription("Refund Event Resource Tax"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRRX)]
		RFRX,
		[EnumDescription("Reverse Refund Event Resource Tax"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.RFRX)]
		RRRX,
		[EnumDescription("Purge Event"), TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		PEVT,
		[EnumDescription("Event Number Correction"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EENC,
		[EnumDescription("Reassign Event"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EEVA,
		[EnumDescription("Add Employee to Event"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EAEE,
		[EnumDescription("Remove Employee from Event"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EREE,
		[EnumDescription("Add Resource to Event"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EARE,
		[EnumDescription("Remove Resource from Event"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ERRE,
		[EnumDescription("Comment Updated From"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ECUP,
		[EnumDescription("Event Edit"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EVED,
		/// <summary>
		/// Event bills use EBILL_EVENTS and R_EBILL_EVENTS, keeping them apart from ticket, permit
		/// and account bills.
		/// </summary>
		[EnumDescription("Issue Event Bill"), TransactionCodeCategory(TransactionCodeCategories.EBILL_EVENTS), TransactionCodeInverse(TransactionCodes.REBI)]
		IEBI,
		[EnumDescription("Undo Event Bill"), TransactionCodeCategory(TransactionCodeCategories.R_EBILL_EVENTS), TransactionCodeInverse(TransactionCodes.IEBI)]
		REBI,
		[EnumDescription("Add permit type to event"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EAPT,
		[EnumDescription("Edit permit type on event"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EEPT,
		[EnumDescription("Remove permit type from event"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ERPT,
		[EnumDescription("Add permit to event"), TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		EAPE,
		[EnumDescription("Remove permit from event"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		ERPE,
		/// <summary>
		/// Only some carpool codes are EDIT: number, status, type/location, leader and the two
		/// member adds. The rest are EVENT, and none of the carpool codes has an inverse.
		/// </summary>
		[EnumDescription("Create Carpool"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CCPL,
		[EnumDescription("Carpool Number Change"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		CNCH, 
		[EnumDescription("Carpool Status Change"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		CSCH,
		[EnumDescription("Carpool Type/Location Change"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		CTLC,
		[EnumDescription("Carpool Post Processing"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPOP,
		[EnumDescription("Carpool Leader Edit"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		CLED,
		[EnumDescription("Carpool Group Creation"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPGC,
		[EnumDescription("Carpool Group Create Cancelled"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPGR,
		[EnumDescription("Carpool Hangtag Created"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPHT,
		[EnumDescription("Carpool Hangtag Create Cancelled"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPHR,
		[EnumDescription("Member Sticker Granted"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CMSG,
		[EnumDescription("Member Sticker Cancelled"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CMSR,
		[EnumDescription("Carpool Approved Email Error"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CAEE,
		[EnumDescription("Carpool Approved Email Sent"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CAES,
		[EnumDescription("Carpool Issued Email Error"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CIEE,
		[EnumDescription("Carpool Issued Email Sent"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CIES,
		[EnumDescription("Carpool Member Add"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		CPMA,
		[EnumDescription("Carpool Member Direct Add"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		CMDA,
		[EnumDescription("Carpool Member Invited"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPMI,
		[EnumDescription("Carpool Member Accepted"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPMX,
		[EnumDescription("Carpool Member Removed"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPMR,
		[EnumDescription("Carpool Reserved"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPRS,
		[EnumDescription("Carpool Unreserved"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPUR,
		[EnumDescription("Carpool Permit Reserved"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPPR,
		[EnumDescription("Permit Number Assigned"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPNC,
		[EnumDescription("Permit Association Removed"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CNAR,
		[EnumDescription("Create Pass Batch"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		CPBA,
		[EnumDescription("Updated Pass Batch"),TransactionCodeCategory(TransactionCodeCategories.EVENT)]
		UPBA,
		/// <summary>
		/// Create Pass is in ISSUE but declares no inverse. Update Pass is a plain EDIT.
		/// </summary>
		[EnumDescription("Create Pass"),TransactionCodeCategory(TransactionCodeCategories.ISSUE)]
		CPAS,
		[EnumDescription("Update Pass"),TransactionCodeCategory(TransactionCodeCategories.EDIT)]
		UPAS,
		/// <summary>
		/// Pass payments pair with RPTP in the same PAYMENT and R_PAYMENT arrangement as the other
		/// payments.
		/// </summary>
		[EnumDescription("Payment to a Pass"), TransactionCodeCategory(TransactionCodeCategories.PAYMENT), TransactionCodeInverse(TransactionCodes.RPTP)]
		PMTP,
		[EnumDescription("Reverse Pass Payment"), TransactionCodeCategory(TransactionCodeCategories.R_PAYMENT), TransactionCodeInverse(TransactionCodes.PMTP)]
		RPTP,
		/// <summary>
		/// The leading R here does not mark a reversal. RPAS is the forward REFUND and RRPA is its
		/// R_REFUND reversal. RFOP, RFEE, RFEX and RCHK likewise start with R without being
		/// reversals, so a reversal is recognised by its category or inverse, not by its first
		/// letter.
		/// </summary>
		[EnumDescription("Refund Pass"), TransactionCodeCategory(TransactionCodeCategories.REFUND), TransactionCodeInverse(TransactionCodes.RRPA)]
		RPAS,
		[EnumDescription("Reverse Refund Pass"), TransactionCodeCategory(TransactionCodeCategories.R_REFUND), TransactionCodeInverse(TransactionCodes.RPAS)]
		RRPA,
	}
}
