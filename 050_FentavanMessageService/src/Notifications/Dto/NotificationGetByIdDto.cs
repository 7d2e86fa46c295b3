/*
 * Request naming one notification by its required numeric id.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.MessageService.Notifications.Dto
{
    public class NotificationGetByIdDto
    {
        [Required]
        public long NotificationId { get; set; }
    }
}
