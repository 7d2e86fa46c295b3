/*
 * Pairs a Drawref record with its order item detail so both return in one object.
 */
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.SplitOrder.Drawrefs
{
    public class DrawrefWithNavigationPropertiesDto
    {
        public DrawrefDto Drawref { get; set; }
        public OrderItemDetailDto OrderItemDetail { get; set; }

    }
}
