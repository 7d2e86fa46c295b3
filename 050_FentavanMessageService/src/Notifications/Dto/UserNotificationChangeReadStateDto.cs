/*
 * Request that sets one notification's read state; both the numeric id and the target
 * NotificationReadState are required.
 */
using Fentavan.Abp.Notifications.Notifications;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.MessageService.Notifications.Dto
{
    public class UserNotificationChangeReadStateDto
    {
        [Required]
        public long NotificationId { get; set; }

        [Required]
        public NotificationReadState ReadState { get; set; }
    }
}
