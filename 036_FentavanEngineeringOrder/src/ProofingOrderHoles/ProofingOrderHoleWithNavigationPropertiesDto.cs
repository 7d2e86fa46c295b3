namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    /// <summary>
    /// A proofing order hole row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderHoleWithNavigationPropertiesDto
    {
        public ProofingOrderHoleDto ProofingOrderHole { get; set; }
    }
}
