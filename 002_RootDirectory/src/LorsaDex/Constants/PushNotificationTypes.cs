/*
 * Names the kinds of push notification, numbered 0 to 2 in order.
 */
namespace LorsaDex.Constants {
    public enum PushNotificationTypes {
        ISSUE_TICKET, WAITLIST_NOTIFY, CARPOOL_PENDING_PAYMENT
    }
}
