/*
 * Groups an order, one production solution order and the order's extension DTO into one result
 * object.
 */
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderWithOrderExtendDto
    {
        public OrderDto Order { get; set; }
        public ProductionSolutionOrderDto ProductionSolutionOrder { get; set; }
        public OrderExtendDto OrderExtend { get; set; }
    }
}
