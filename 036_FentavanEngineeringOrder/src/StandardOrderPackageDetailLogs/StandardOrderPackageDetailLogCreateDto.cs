namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    /// <summary>
    /// Create input of a standard order package detail log.
    /// </summary>
    public class StandardOrderPackageDetailLogCreateDto
    {
    }
}
