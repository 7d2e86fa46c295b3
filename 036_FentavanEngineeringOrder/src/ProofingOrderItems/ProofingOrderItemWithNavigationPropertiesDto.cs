namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// A proofing order item row as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderItemWithNavigationPropertiesDto
    {
        public ProofingOrderItemDto ProofingOrderItem { get; set; }
    }
}
