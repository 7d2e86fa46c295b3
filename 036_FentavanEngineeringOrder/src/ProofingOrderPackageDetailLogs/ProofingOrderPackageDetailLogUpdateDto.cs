namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetailLogs
{
    /// <summary>
    /// Update input of a proofing order package detail log.
    /// </summary>
    public class ProofingOrderPackageDetailLogUpdateDto
    {
    }
}
