namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    /// <summary>
    /// Create input of a proofing order edge.
    /// </summary>
    public class ProofingOrderEdgeCreateDto
    {
    }
}
