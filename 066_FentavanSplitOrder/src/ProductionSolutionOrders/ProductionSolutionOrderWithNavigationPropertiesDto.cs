/*
 * Pairs one production solution order with its order and its production solution config, each as a
 * single DTO that may be null.
 */
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionConfigs;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderWithNavigationPropertiesDto
    {
        public ProductionSolutionOrderDto ProductionSolutionOrder { get; set; }
        public OrderDto Order { get; set; }
        public ProductionSolutionConfigDto ProductionSolutionConfig { get; set; }
    }
}
