namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    /// <summary>
    /// Create input of a proofing order item detail information.
    /// </summary>
    public class ProofingOrderItemDetailInformationCreateDto
    {
    }
}
