/*
 * Immutable subscription answer: the constructor fixes IsSubscribed, and Subscribed and
 * UnSubscribed return new instances holding true and false.
 */
namespace Fentavan.MessageService.Subscriptions.Dto
{
    public class UserSubscriptionsResult
    {
        public bool IsSubscribed { get; }
        public UserSubscriptionsResult(bool isSubscribed)
        {
            IsSubscribed = isSubscribed;
        }

        public static UserSubscriptionsResult Subscribed()
        {
            return new UserSubscriptionsResult(true);
        }

        public static UserSubscriptionsResult UnSubscribed()
        {
            return new UserSubscriptionsResult(false);
        }
    }
}
