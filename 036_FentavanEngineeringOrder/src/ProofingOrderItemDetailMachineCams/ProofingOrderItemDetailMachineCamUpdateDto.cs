namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    /// <summary>
    /// Update input of a proofing order item detail machine cam.
    /// </summary>
    public class ProofingOrderItemDetailMachineCamUpdateDto
    {
    }
}
