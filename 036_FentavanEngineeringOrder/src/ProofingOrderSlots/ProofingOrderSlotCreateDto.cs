namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    /// <summary>
    /// Create input of a proofing order slot.
    /// </summary>
    public class ProofingOrderSlotCreateDto
    {
    }
}
