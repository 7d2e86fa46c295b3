namespace Fentavan.EngineeringOrder.ProofingOrderStatuss
{
    /// <summary>
    /// Update input of a proofing order status.
    /// </summary>
    public class ProofingOrderStatusUpdateDto
    {
    }
}
