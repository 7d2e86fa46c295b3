/*
 * Pairs an edge DTO with the standard order item detail DTO it belongs to, so both come back as
 * one object.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailEdges
{
    public class StandardOrderItemDetailEdgeWithNavigationPropertiesDto
    {
        public StandardOrderItemDetailEdgeDto StandardOrderItemDetailEdge { get; set; }

        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }
    }
}
