/*
 * Groups an order with its status and extension records plus a FactoryDto; the extension property
 * keeps the lowercase name orderExtend.
 */
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderStatuses;

namespace Fentavan.SplitOrder.Orders
{
    public class OrderWithNavigationPropertiesDto
    {
        public OrderDto Order { get; set; }
        public FactoryDto Factory { get; set; }
        public OrderStatusDto OrderStatus { get; set; }
        public OrderExtendDto orderExtend { get; set; }
    }
}
