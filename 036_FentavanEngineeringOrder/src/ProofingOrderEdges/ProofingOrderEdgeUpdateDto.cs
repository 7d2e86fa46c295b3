namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    /// <summary>
    /// Update input of a proofing order edge.
    /// </summary>
    public class ProofingOrderEdgeUpdateDto
    {
    }
}
