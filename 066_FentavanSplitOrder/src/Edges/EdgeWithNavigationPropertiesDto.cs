/*
 * Returns an edge together with the order item detail it links to.
 */
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.SplitOrder.Edges
{
    public class EdgeWithNavigationPropertiesDto
    {
        public EdgeDto Edge { get; set; }
        public OrderItemDetailDto OrderItemDetail { get; set; }
        
    }
}
