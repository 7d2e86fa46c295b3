/*
 * Pairs an OrderDto with an OrderStatusDto, the same shape as OrderKanBanDto.
 */
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.SplitOrder.Orders
{
    public class OrderWithOrderStatusExtendPropertiesDto
    {
        public OrderDto Order { get; set; }
        public OrderStatusDto OrderStatus { get; set; }
    }
}
