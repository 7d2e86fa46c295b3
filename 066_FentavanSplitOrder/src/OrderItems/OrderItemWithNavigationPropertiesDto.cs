using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.OrderItems
{
    /// <summary>
    /// One row of an order's audit grid: a part with its order, order item and part data. The
    /// grid binds its columns as "Order.X", "OrderItem.X", "OrderItemDetail.X", "ItemDetailEdge.X",
    /// "ItemDetailInformation.X" and "Assembly.X".
    /// </summary>
    public class OrderItemWithNavigationPropertiesDto
    {
        public OrderDto Order { get; set; }
        public OrderItemDto OrderItem { get; set; }
        public OrderItemDetailDto OrderItemDetail { get; set; }
        public ItemDetailEdgeDto ItemDetailEdge { get; set; }
        public ItemDetailInformationDto ItemDetailInformation { get; set; }
        public AssemblyDto Assembly { get; set; }
    }
}
