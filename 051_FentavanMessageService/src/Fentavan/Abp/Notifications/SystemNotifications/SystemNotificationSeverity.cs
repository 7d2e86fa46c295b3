namespace Fentavan.Abp.Notifications.SystemNotifications
{
    /// <summary>
    /// How serious a system notification is; lists can be filtered by it.
    /// </summary>
    public enum SystemNotificationSeverity
    {
    }
}
