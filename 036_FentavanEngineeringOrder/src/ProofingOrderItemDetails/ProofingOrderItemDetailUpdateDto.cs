namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Update input of a proofing order item detail.
    /// </summary>
    public class ProofingOrderItemDetailUpdateDto
    {
    }
}
