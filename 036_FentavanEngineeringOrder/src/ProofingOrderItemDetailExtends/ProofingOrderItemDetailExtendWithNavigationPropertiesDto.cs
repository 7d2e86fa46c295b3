namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// A proofing order item detail extend row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderItemDetailExtendWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailExtendDto ProofingOrderItemDetailExtend { get; set; }
    }
}
