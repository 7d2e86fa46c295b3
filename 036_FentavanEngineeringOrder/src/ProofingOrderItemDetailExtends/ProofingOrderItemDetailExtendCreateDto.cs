namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// Create input of a proofing order item detail extend.
    /// </summary>
    public class ProofingOrderItemDetailExtendCreateDto
    {
    }
}
