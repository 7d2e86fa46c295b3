/*
 * Bundles one production solution order with DTOs from the order, order item, item detail,
 * assembly, order extension, item detail edge and edge areas into one result. Each is held as a
 * single object rather than a list.
 */
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionOrders
{
    public class ProductionSolutionOrderWithMNavigationPropertiesDto
    {
        public ProductionSolutionOrderDto ProductionSolutionOrder { get; set; }
        public OrderDto Order { get; set; }
        public OrderItemDto OrderItem { get; set; }
        public OrderItemDetailDto OrderItemDetails { get; set; }
        public AssemblyDto Assembly { get; set; }
        public OrderExtendDto OrderExtend { get; set; }
        public ItemDetailEdgeDto ItemDetailEdge { get; set; }
        public EdgeDto Edge { get; set; }
    }
}
