/*
 * Pairs one hole with the order-item detail it belongs to in a single result.
 */
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.SplitOrder.Holes
{
    public class HoleWithNavigationPropertiesDto
    {
        public HoleDto Hole { get; set; }
        
        public OrderItemDetailDto OrderItemDetail { get; set; }
        
    }
}
