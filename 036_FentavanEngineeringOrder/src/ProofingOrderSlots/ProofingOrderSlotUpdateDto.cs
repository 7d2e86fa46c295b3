namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    /// <summary>
    /// Update input of a proofing order slot.
    /// </summary>
    public class ProofingOrderSlotUpdateDto
    {
    }
}
