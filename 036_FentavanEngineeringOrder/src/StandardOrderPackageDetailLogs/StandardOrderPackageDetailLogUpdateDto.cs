namespace Fentavan.EngineeringOrder.StandardOrderPackageDetailLogs
{
    /// <summary>
    /// Update input of a standard order package detail log.
    /// </summary>
    public class StandardOrderPackageDetailLogUpdateDto
    {
    }
}
