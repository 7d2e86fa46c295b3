/*
 * Holds shared constants for the message service: a default sort order for system notifications,
 * which puts the newest first by creation time, and maximum lengths for subscription and
 * notification fields.
 */
namespace Fentavan.MessageService.MessageService.SystemNotifications
{
    public class SystemNotificationConsts
    {
        //排序字段
        public const string DefaultSorting = "CreationTime desc";
    }
}
namespace Fentavan.MessageService.MessageService.Subscriptions
{
    public class SubscribeConsts
    {
        public const int MaxNotificationNameLength = 100;

        public const int MaxUserNameLength = 128;
    }
}
namespace Fentavan.MessageService.MessageService.Notifications
{
    public class NotificationConsts
    {
        public const int MaxCateGoryLength = 50;
        public const int MaxNameLength = 100;
        /// <summary>
        /// Evaluates to 1,048,576.
        /// </summary>
        public const int MaxDataLength = 1 * 1024 * 1024;//1MB
        public const int MaxTypeNameLength = 512;
    }
}
