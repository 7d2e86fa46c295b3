/*
 * Result item holding one notification name for subscription listings.
 */
namespace Fentavan.MessageService.Subscriptions.Dto
{
    public class UserSubscreNotificationDto
    {
        public string Name { get;  set; }
    }
}
