namespace Fentavan.EngineeringOrder.ProofingOrderOrderLogs
{
    /// <summary>
    /// Create input of a proofing order order log.
    /// </summary>
    public class ProofingOrderOrderLogCreateDto
    {
    }
}
