/*
 * Request selecting notifications by a required name of up to 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.MessageService.Notifications.Dto
{
    public class UserNotificationGetByNameDto
    {
        [Required]
        [StringLength(100)]
        public string NotificationName { get; set; }
    }
}
