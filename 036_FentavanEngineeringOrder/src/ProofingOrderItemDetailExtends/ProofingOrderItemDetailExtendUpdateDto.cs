namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    /// <summary>
    /// Update input of a proofing order item detail extend.
    /// </summary>
    public class ProofingOrderItemDetailExtendUpdateDto
    {
    }
}
