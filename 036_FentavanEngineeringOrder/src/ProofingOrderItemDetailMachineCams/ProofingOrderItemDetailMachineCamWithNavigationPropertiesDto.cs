namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    /// <summary>
    /// A proofing order item detail machine cam row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderItemDetailMachineCamWithNavigationPropertiesDto
    {
        public ProofingOrderItemDetailMachineCamDto ProofingOrderItemDetailMachineCam { get; set; }
    }
}
