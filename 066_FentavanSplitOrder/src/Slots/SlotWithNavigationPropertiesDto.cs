/*
 * Pairs a slot with its order item detail so both return in one object.
 */
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.RuleEngineEntitys;

namespace Fentavan.SplitOrder.Slots
{
    public class SlotWithNavigationPropertiesDto
    {
        public SlotDto Slot { get; set; }
        public OrderItemDetailDto OrderItemDetail { get; set; }
    }
}
