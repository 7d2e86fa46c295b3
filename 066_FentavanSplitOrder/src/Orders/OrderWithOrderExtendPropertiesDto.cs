/*
 * Groups an OrderDto with its OrderExtendDto and a ProductionSolutionOrderDto so the three return
 * together.
 */
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.ProductionSolutionOrders;

namespace Fentavan.SplitOrder.Orders
{
    public class OrderWithOrderExtendPropertiesDto
    {
        public ProductionSolutionOrderDto ProductionSolutionOrder { get; set; }
        public OrderDto Order { get; set; }
        public OrderExtendDto OrderExtend { get; set; }
    }
}
