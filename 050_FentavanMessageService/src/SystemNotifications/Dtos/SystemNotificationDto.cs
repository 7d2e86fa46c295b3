/*
 * Summary of a system notification for list results: audit fields, platform, severity, title,
 * introduction, type and flags, without Content or the role and dealer ids.
 */
using Fentavan.Abp.Notifications.SystemNotifications;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SystemNotifications.Dtos
{
    public class SystemNotificationDto:FullAuditedEntityDto<Guid>
    {
        public SystemNotificationPlatform Platform { get; set; }

        public SystemNotificationSeverity Severity { get; set; }

        public string Title { get; set; }

        public string Introduction { get; set; }

        public string Type { get; set; }

        public bool IsPopup { get; set; }

        public bool IsTop { get; set; }

        public bool IsEnabled { get; set; }
    }
}
