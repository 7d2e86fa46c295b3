namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    /// <summary>
    /// A proofing order item detail information row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderItemDetailInformationWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailInformationDto ProofingOrderItemDetailInformation { get; set; }
    }
}
