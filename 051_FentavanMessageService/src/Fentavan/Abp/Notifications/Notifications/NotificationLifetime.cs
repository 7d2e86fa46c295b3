namespace Fentavan.Abp.Notifications.Notifications
{
    /// <summary>
    /// Lifetime of an assignable notification, as the message service lists it.
    /// </summary>
    public enum NotificationLifetime
    {
    }
}
