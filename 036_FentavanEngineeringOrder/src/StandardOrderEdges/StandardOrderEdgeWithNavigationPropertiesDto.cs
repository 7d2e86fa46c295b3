/*
 * Pairs one standard order edge with the DTO of its linked item detail, so both travel together.
 */
using Fentavan.EngineeringOrder.StandardOrderItemDetails;

namespace Fentavan.EngineeringOrder.StandardOrderEdges
{
    public class StandardOrderEdgeWithNavigationPropertiesDto
    {
        public StandardOrderEdgeDto StandardOrderEdge { get; set; }
        public StandardOrderItemDetailDto StandardOrderItemDetail { get; set; }
    }
}
