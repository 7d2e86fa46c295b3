namespace Fentavan.Abp.Notifications.Notifications
{
    /// <summary>
    /// How serious a notification is; a sent notification is Info unless the sender says otherwise.
    /// </summary>
    public enum NotificationSeverity
    {
        Info,
        Success,
        Warn,
        Error,
        Fatal
    }
}
