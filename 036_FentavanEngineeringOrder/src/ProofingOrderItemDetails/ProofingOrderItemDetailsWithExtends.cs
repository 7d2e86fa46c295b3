namespace Fentavan.EngineeringOrder.ProofingOrderItemDetails
{
    /// <summary>
    /// Proofing order item details with extends.
    /// </summary>
    public class ProofingOrderItemDetailsWithExtends
    {
    }
}
