namespace Fentavan.SalesOrder.SystemJobs.Dtos
{
    /// <summary>
    /// Parameters of a system job to manage.
    /// </summary>
    public class ManageJobParamDto
    {
    }
}
