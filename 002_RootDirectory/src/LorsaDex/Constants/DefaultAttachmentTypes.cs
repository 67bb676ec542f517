
/*
 * Numbers each kind of attachment, from ticketer image, signature, audio and video through
 * customer uploads, letters, emails and vehicle hit images, with explicit values 0 to 17. Because
 * every value is written out, a new kind can be appended without renumbering the existing ones.
 */
namespace LorsaDex.Constants
{
    public enum DefaultAttachmentTypes
    {
        [EnumDescription("Ticketer Image")]
        TICKETER_IMAGE = 0,
        [EnumDescription("Ticketer Signature")]
        TICKETER_SIGNATURE = 1,
        [EnumDescription("Ticketer Audio")]
        TICKETER_AUDIO = 2,
        [EnumDescription("Ticketer Video")]
        TICKETER_VIDEO = 3,
        [EnumDescription("Customer Attachment")]
        CUSTOMER_UPLOADED = 4,
        /// <summary>
        /// The member is named BILLING_LETTER, but its description is Bill.
        /// </summary>
        [EnumDescription("Bill")]
        BILLING_LETTER = 5,
        [EnumDescription("Quickletter")]
        QUICK_LETTER = 6,
        [EnumDescription("Appeal Letter")]
        APPEAL_LETTER = 7,
        [EnumDescription("AIMS Attachment")]
        AIMS_ATTACHMENT = 8,
        [EnumDescription("Email")]
        EMAIL_ATTACHMENT = 9,
        [EnumDescription("Other")]
        OTHER = 10,
        /// <summary>
        /// Values 11 to 14 cover a vehicle hit and its plate, context and overview images.
        /// </summary>
        [EnumDescription("Vehicle Hit")]
        VEHICLE_HIT = 11,
        [EnumDescription("Vehicle Hit Plate Image")]
        VEHICLE_HIT_PLATE_IMAGE = 12,
        [EnumDescription("Vehicle Hit Context Image")]
        VEHICLE_HIT_CONTEXT_IMAGE = 13,
        [EnumDescription("Vehicle Hit Overview Image")]
        VEHICLE_HIT_OVERVIEW_IMAGE = 14,
        [EnumDescription("AIMS Letter")]
        AIMS_LETTER = 15,
        [EnumDescription("Permit Print")]
        PERMIT_PRINT = 16,
        [EnumDescription("Credit Card Signature")]
        CREDIT_CARD_SIGNATURE = 17
    }
}
