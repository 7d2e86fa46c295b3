/*
 * Input for editing a system notification. It has the same fields as the create DTO, so each
 * update carries every editable value, including the role and dealer lists.
 */
using Fentavan.Abp.Notifications.SystemNotifications;
using System;
using System.Collections.Generic;

namespace Fentavan.MessageService.SystemNotifications.Dtos
{
    public class SystemNotificationUpdateDto
    {
        public SystemNotificationPlatform Platform { get; set; }

        public SystemNotificationSeverity Severity { get; set; }

        public string Title { get; set; }

        public string Introduction { get; set; }

        public string Content { get; set; }

        public string Type { get; set; }

        public bool IsPopup { get; set; }

        public bool IsTop { get; set; }

        public bool IsEnabled { get; set; }

        public List<Guid> RoleIds { get; set; }

        public List<Guid> DealerIds { get; set; }
    }
}
