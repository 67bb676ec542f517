/*
 * Permit statuses numbered 0 to 14, each marked with a PermitStatus attribute that holds two
 * flags, isUpdateable and isRestorable. ACTIVE, ISSUED, JOURNALIZED, CHECKED_IN and CHECKED_OUT
 * are the only statuses that are not updateable. EXPIRED, VOIDED and SUSPENDED are the only ones
 * that are not restorable. Every other status has both flags set to true.
 */
using LorsaDex.Utilities;
using LorsaDex.Attributes;

namespace LorsaDex.Constants
{
    public enum DefaultPermitStatuses
    {
        /// <summary>
        /// No status has both flags false. ACTIVE is restorable but not updateable.
        /// </summary>
        [EnumDescription("Active")]
        [PermitStatus(isUpdateable: false, isRestorable: true)]
        ACTIVE = 0,
        [EnumDescription("Stolen")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        STOLEN = 1,
        [EnumDescription("Refunded")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        REFUNDED = 2,
        [EnumDescription("Exchanged")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        EXCHANGED = 3,
        [EnumDescription("Expired")]
        [PermitStatus(isUpdateable: true, isRestorable: false)]
        EXPIRED = 4,
        [EnumDescription("Revoked")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        REVOKED = 5,
        [EnumDescription("Lost")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        LOST = 6,
        [EnumDescription("Issued")]
        [PermitStatus(isUpdateable: false, isRestorable: true)]
        ISSUED = 7,
        [EnumDescription("Defaulted")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        DEFAULTED = 8,
        [EnumDescription("Journalized")]
        [PermitStatus(isUpdateable: false, isRestorable: true)]
        JOURNALIZED = 9,
        [EnumDescription("Voided")]
        [PermitStatus(isUpdateable: true, isRestorable: false)]
        VOIDED = 10,
        /// <summary>
        /// CHECKED_IN (11) and CHECKED_OUT (12) carry the same flags as ACTIVE and ISSUED.
        /// </summary>
        [EnumDescription("Checked In")]
        [PermitStatus(isUpdateable: false, isRestorable: true)]
        CHECKED_IN = 11,
        [EnumDescription("Checked Out")]
        [PermitStatus(isUpdateable: false, isRestorable: true)]
        CHECKED_OUT = 12,
        [EnumDescription("Damaged")]
        [PermitStatus(isUpdateable: true, isRestorable: true)]
        DAMAGED = 13,
        [EnumDescription("Suspended")]
        [PermitStatus(isUpdateable: true, isRestorable: false)]
        SUSPENDED = 14
    }
}
