namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    /// <summary>
    /// Create input of a proofing order item detail machine cam.
    /// </summary>
    public class ProofingOrderItemDetailMachineCamCreateDto
    {
    }
}
