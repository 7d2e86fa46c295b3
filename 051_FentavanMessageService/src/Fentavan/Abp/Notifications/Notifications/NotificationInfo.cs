using Volo.Abp.Data;

namespace Fentavan.Abp.Notifications.Notifications
{
    /// <summary>
    /// One notification as the server hands it to a user: pushed by the notification hub
    /// ("getNotification") and listed by the message service.
    /// </summary>
    public class NotificationInfo
    {
        public NotificationData Data { get; set; } = new NotificationData();
    }

    /// <summary>
    /// The contents of a notification by name, such as "title" and "message".
    /// </summary>
    public class NotificationData
    {
        public ExtraPropertyDictionary ExtraProperties { get; set; } = new ExtraPropertyDictionary();
    }

    /// <summary>
    /// Read state of a user's notification; the hub's "change-state" sets it.
    /// </summary>
    public enum NotificationReadState
    {
        Read,
        UnRead
    }

    /// <summary>
    /// A notification the current user subscribes to, as the hub's "get-subscriptions" lists them.
    /// </summary>
    public class NotificationSubscriptionInfo
    {
    }
}
