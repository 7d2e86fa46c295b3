/*
 * Paged, sorted request for user notifications with a text filter, a reverse flag and an optional
 * read state.
 */
using Fentavan.Abp.Notifications.Notifications;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.Notifications.Dto
{
    public class UserNotificationGetByPagedDto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public bool Reverse { get; set; } 

        public  NotificationReadState? ReadState { get; set; } 
    }
}
