namespace Fentavan.SalesOrder.SystemJobs.Dtos
{
    /// <summary>
    /// A system job to save.
    /// </summary>
    public class SystemJobSaveDto
    {
    }
}
