namespace Fentavan.EngineeringOrder.ProofingOrders
{
    /// <summary>
    /// Update input of a proofing order.
    /// </summary>
    public class ProofingOrderUpdateDto
    {
    }
}
