namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Create input of a proofing order item detail.
    /// </summary>
    public class ProofingOrderItemDetailCreateDto
    {
    }
}
