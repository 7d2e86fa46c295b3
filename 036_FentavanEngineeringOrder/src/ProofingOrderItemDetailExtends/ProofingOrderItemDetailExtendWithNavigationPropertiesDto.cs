using Fentavan.EngineeringOrder.ProofingOrderItemDetails;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// A proofing order item detail extension with its item detail, as the list and
    /// navigation-property gets return it.
    /// </summary>
    public class ProofingOrderItemDetailExtendWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailExtendDto ProofingOrderItemDetailExtend { get; set; }
        public ProofingOrderItemDetailDto ProofingOrderItemDetail { get; set; }
    }
}
