/*
 * Pairs an edge read model with an item-detail DTO in one object. Each property is set
 * independently, and either may be null.
 */
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges
{
    public class ProofingOrderItemDetailEdgeWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailEdgeDto ProofingOrderItemDetailEdge { get; set; }
        public ProofingOrderItemDetailDto ProofingOrderItemDetail { get; set; }

    }
}
