/*
 * Pairs an item-detail extend with its order item detail DTO for a caller to fill.
 */
using Fentavan.SplitOrder.ItemDetailExtends;

namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public class ItemDetailExtendWithNavigationPropertiesDto
    {
        public ItemDetailExtendDto ItemDetailExtend { get; set; }

        public OrderItemDetails.OrderItemDetailDto OrderItemDetail { get; set; }

    }
}
