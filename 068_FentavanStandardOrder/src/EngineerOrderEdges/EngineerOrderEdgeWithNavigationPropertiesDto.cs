/*
 * Pairs one edge DTO with an EngineerOrderItemDetailDto so that both travel together in a single
 * object.
 */
using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderEdges
{
    public class EngineerOrderEdgeWithNavigationPropertiesDto
    {
        public EngineerOrderEdgeDto EngineerOrderEdge { get; set; }
        public EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; }
    }
}
