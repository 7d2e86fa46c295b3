namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// A proofing order item detail row as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderItemDetailWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailDto ProofingOrderItemDetail { get; set; }
    }
}
