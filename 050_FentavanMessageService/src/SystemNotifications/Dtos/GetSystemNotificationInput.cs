/*
 * Paged, sorted system notification query. Platform and severity are nullable, so a request can
 * leave either unset, and title and type serve as text filters.
 */
using Fentavan.Abp.Notifications.SystemNotifications;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SystemNotifications.Dtos
{
 public class GetSystemNotificationInput: PagedAndSortedResultRequestDto
 {
     public SystemNotificationPlatform? Platform { get; set; }

     public SystemNotificationSeverity? Severity { get; set; }

     public string Title { get; set; }

     public string Type { get; set; }
 }
}
