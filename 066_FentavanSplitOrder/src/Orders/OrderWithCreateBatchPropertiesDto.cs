/*
 * Groups an order with its OrderStatusDto and OrderExtendDto so all three travel as one object.
 */
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.SplitOrder.Orders
{
    public class OrderWithCreateBatchPropertiesDto
    {
        public OrderDto Order { get; set; }
        public OrderStatusDto OrderStatus { get; set; }
        public OrderExtendDto OrderExtend { get; set; }
    }
}
