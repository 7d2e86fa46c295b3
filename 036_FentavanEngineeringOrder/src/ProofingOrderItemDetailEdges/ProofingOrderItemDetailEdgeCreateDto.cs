namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges
{
    /// <summary>
    /// Create input of a proofing order item detail edge.
    /// </summary>
    public class ProofingOrderItemDetailEdgeCreateDto
    {
    }
}
