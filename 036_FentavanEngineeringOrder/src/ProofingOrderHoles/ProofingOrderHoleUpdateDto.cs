namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    /// <summary>
    /// Update input of a proofing order hole.
    /// </summary>
    public class ProofingOrderHoleUpdateDto
    {
    }
}
