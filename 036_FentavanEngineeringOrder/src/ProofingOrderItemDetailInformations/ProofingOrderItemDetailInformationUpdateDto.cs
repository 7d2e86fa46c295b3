namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    /// <summary>
    /// Update input of a proofing order item detail information.
    /// </summary>
    public class ProofingOrderItemDetailInformationUpdateDto
    {
    }
}
