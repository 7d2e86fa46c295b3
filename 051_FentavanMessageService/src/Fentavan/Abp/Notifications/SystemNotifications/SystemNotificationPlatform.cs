namespace Fentavan.Abp.Notifications.SystemNotifications
{
    /// <summary>
    /// The platform a system notification is published on; lists can be filtered by it.
    /// </summary>
    public enum SystemNotificationPlatform
    {
    }
}
