/*
 * Holds three length limits for the queue's order, address and handler fields, and a default
 * OrderId sort.
 */
namespace Fentavan.SplitOrder.CamPostQueues
{
    /// <summary>
    /// Cam队列表CamPostQueue
    /// </summary>
    public static class CamPostQueueConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int IPAddressMaxLength = 50;
        public const int HandlerMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CamPostQueue.OrderId asc"; false yields "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "CamPostQueue." : string.Empty);
        }
    }
}
