namespace Fentavan.SalesOrder.SystemJobs.Dtos
{
    /// <summary>
    /// The system jobs of a tenant.
    /// </summary>
    public class SystemJobInfoDto
    {
    }
}
