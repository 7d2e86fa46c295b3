namespace Fentavan.EngineeringOrder.ProofingOrderOrderLogs
{
    /// <summary>
    /// Update input of a proofing order order log.
    /// </summary>
    public class ProofingOrderOrderLogUpdateDto
    {
    }
}
