/*
 * Pairs one production solution order with its order DTO in a single result.
 */
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderWithOrderDto
    {
        public ProductionSolutionOrderDto ProductionSolutionOrder { get; set; }
        public OrderDto Order { get; set; }
    }
}
