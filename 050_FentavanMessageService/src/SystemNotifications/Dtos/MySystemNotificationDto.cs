using Fentavan.MessageService.SystemNotifications.Dtos;

namespace Fentavan.Abp.Notifications.SystemNotifications
{
    /// <summary>
    /// One row of the current user's system notification list: the fields of the admin list row.
    /// </summary>
    public class MySystemNotificationDto : SystemNotificationDto
    {
    }
}
