namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    /// <summary>
    /// A proofing order edge row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderEdgeWithNavigationPropertiesDto
    {
        public ProofingOrderEdgeDto ProofingOrderEdge { get; set; }
    }
}
