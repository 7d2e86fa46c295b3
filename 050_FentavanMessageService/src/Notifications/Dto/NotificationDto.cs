using Fentavan.Abp.Notifications.Notifications;

namespace Fentavan.MessageService.Notifications.Dto
{
    /// <summary>
    /// Describes one notification that a user can be assigned.
    /// </summary>
    public class NotificationDto
    {
        /// <summary>
        /// Unique name of the notification.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Display name of the notification, which is shown to users.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Description of the notification.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Lifetime of the notification.
        /// </summary>
        public NotificationLifetime Lifetime { get; set; }

        /// <summary>
        /// Type of the notification.
        /// </summary>
        public NotificationType Type { get; set; }
    }
}
