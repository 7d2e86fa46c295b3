using Fentavan.Abp.Notifications.Notifications;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.MessageService.Notifications.Dto
{
    /// <summary>
    /// Input for sending one notification.
    /// </summary>
    public class NotificationSendDto
    {
        [Required]
        [StringLength(100)]
        public  string Name { get; set; }
        
        /// <summary>
        /// Nullable. The send input does not require a target user id.
        /// </summary>
        public  Guid? ToUserId { get; set; }
        
        [StringLength(128)]
        public string ToUserName { get; set; }

        /// <summary>
        /// Additional properties of the notification.
        /// </summary>
        public  NotificationData Data { get; set; } = new NotificationData();

        /// <summary>
        /// Existing values: Info, Success, Warn, Error, Fatal.
        /// </summary>
        public  NotificationSeverity Severity { get; set; } = NotificationSeverity.Info;
    }
}
