namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// Create input of a proofing order item.
    /// </summary>
    public class ProofingOrderItemCreateDto
    {
    }
}
