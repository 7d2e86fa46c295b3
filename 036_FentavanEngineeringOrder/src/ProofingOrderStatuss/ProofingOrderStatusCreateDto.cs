namespace Fentavan.EngineeringOrder.ProofingOrderStatuss
{
    /// <summary>
    /// Create input of a proofing order status.
    /// </summary>
    public class ProofingOrderStatusCreateDto
    {
    }
}
