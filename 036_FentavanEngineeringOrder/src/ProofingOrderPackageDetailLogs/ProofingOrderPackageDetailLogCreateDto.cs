namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetailLogs
{
    /// <summary>
    /// Create input of a proofing order package detail log.
    /// </summary>
    public class ProofingOrderPackageDetailLogCreateDto
    {
    }
}
