/*
 * Pairs a capacity record DTO with an item-detail DTO in one object. The two properties are set
 * independently, and either may be null.
 */
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public class ProofingOrderItemDetailCapacityWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailCapacityDto ProofingOrderItemDetailCapacity { get; set; }
        public ProofingOrderItemDetailDto ProofingOrderItemDetail { get; set; }

    }
}
