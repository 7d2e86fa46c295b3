namespace Fentavan.Abp.Notifications.Notifications
{
    /// <summary>
    /// Type of an assignable notification, as the message service lists it.
    /// </summary>
    public enum NotificationType
    {
    }
}
