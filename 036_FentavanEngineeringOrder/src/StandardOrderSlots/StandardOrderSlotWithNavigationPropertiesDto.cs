/*
 * Returns a slot together with its related order item detail, as two separate DTOs in one object.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public class StandardOrderSlotWithNavigationPropertiesDto
    {
        public StandardOrderSlotDto StandardOrderSlot { get; set; }
        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }
        
    }
}
