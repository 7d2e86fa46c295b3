/*
 * Pairs a slot DTO with an item-detail DTO so both can be passed as one object.
 */
using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderSlots
{
    public class EngineerOrderSlotWithNavigationPropertiesDto
    {
        public EngineerOrderSlotDto EngineerOrderSlot { get; set; }
        public EngineerOrderItemDetails.EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; }
    }
}
