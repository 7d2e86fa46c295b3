/*
 * Pairs a string OrderId with a single OrderStatusEnum value; each is set independently.
 */
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 同步订单状态输入
    /// </summary>
    public class SynchronizationOrderInput
    {
        public OrderStatusEnum OrderStatus { get; set; }
        public string OrderId { get; set; }
        

    }
}
