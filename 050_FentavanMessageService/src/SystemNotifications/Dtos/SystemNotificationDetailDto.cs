/*
 * Full audited view of one system notification. Compared with SystemNotificationDto, it adds the
 * Content body and the role and dealer id lists, matching the create and update inputs field for
 * field.
 */
using Fentavan.Abp.Notifications.SystemNotifications;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SystemNotifications.Dtos
{
    public class SystemNotificationDetailDto : FullAuditedEntityDto<Guid>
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
