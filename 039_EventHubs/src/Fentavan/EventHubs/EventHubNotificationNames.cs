/*
 * Notification name constants, each built from one shared dotted prefix.
 */
namespace Fentavan.EventHubs
{
    public class EventHubNotificationNames
    {
        public const string EventHubName = "Volo.Abp.EventHub";

        public const string PushMessage = EventHubName + ".PushMessage";
    }
}
