/*
 * Input for creating a system notification: platform, severity, text fields, type, the popup, top
 * and enabled flags, and the role and dealer id lists. The update DTO carries the same fields.
 */
using Fentavan.Abp.Notifications.SystemNotifications;
using System;
using System.Collections.Generic;

namespace Fentavan.MessageService.SystemNotifications.Dtos
{
    public class SystemNotificationCreateDto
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
