/*
 * Pairs one edge record with its related order item detail, both as DTOs, for results that need
 * both together.
 */
using Fentavan.StandardOrder.EngineerOrderItemDetails;

namespace Fentavan.StandardOrder.EngineerOrderItemDetailEdges
{
    public class EngineerOrderItemDetailEdgeWithNavigationPropertiesDto
    {
        public EngineerOrderItemDetailEdgeDto EngineerOrderItemDetailEdge { get; set; } = null!;
        public EngineerOrderItemDetailDto EngineerOrderItemDetail { get; set; } = null!;
    }
}
