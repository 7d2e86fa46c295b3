/*
 * Pairs an OrderDto with an OrderStatusDto so both return as one object.
 */
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.SplitOrder.Orders
{
    public  class OrderKanBanDto
    {
        public OrderDto Order { get; set; }
        public OrderStatusDto OrderStatus { get; set; }
    }
}
