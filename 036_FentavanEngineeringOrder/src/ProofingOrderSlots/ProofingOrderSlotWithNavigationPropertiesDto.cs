namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    /// <summary>
    /// A proofing order slot row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderSlotWithNavigationPropertiesDto
    {
        public ProofingOrderSlotDto ProofingOrderSlot { get; set; }
    }
}
