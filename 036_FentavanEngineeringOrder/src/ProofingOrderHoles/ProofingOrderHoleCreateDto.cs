namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    /// <summary>
    /// Create input of a proofing order hole.
    /// </summary>
    public class ProofingOrderHoleCreateDto
    {
    }
}
