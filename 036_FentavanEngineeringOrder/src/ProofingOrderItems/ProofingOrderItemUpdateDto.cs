namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    /// <summary>
    /// Update input of a proofing order item.
    /// </summary>
    public class ProofingOrderItemUpdateDto
    {
    }
}
