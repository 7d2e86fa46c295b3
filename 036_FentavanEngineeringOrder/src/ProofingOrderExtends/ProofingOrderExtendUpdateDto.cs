namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    /// <summary>
    /// Update input of a proofing order extend.
    /// </summary>
    public class ProofingOrderExtendUpdateDto
    {
    }
}
