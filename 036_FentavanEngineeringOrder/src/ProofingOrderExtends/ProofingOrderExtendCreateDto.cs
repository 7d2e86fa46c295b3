namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    /// <summary>
    /// Create input of a proofing order extend.
    /// </summary>
    public class ProofingOrderExtendCreateDto
    {
    }
}
