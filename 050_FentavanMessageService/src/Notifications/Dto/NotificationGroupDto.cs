using System.Collections.Generic;

namespace Fentavan.MessageService.Notifications.Dto
{
    /// <summary>
    /// Groups notifications for display. Notifications starts as an empty list, so it is not null
    /// unless something assigns null.
    /// </summary>
    public class NotificationGroupDto
    {
        /// <summary>
        /// Unique name of the notification group.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Display name of the notification group, which is shown to users.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Notifications of this group.
        /// </summary>
        public List<NotificationDto> Notifications { get; set; }= new List<NotificationDto>();

    }
}
