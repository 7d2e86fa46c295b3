/*
 * Carries one received NotificationInfo as the argument of a ProcessMessage event; the value is
 * fixed by the constructor.
 */
using Fentavan.Abp.Notifications.Notifications;

namespace Fentavan.Notifications.SignalR.Clients.SignalR.EventArgs
{
    public class NotificationMessageEventArgs
    {
        public NotificationInfo NotificationInfo { get; private set; }

        public NotificationMessageEventArgs(NotificationInfo notificationMessage)
        {
             NotificationInfo = notificationMessage;
        }
    }
}
