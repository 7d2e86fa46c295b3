using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowTaskLogs
{
    /// <summary>
    /// Paged, sorted query of workflow task logs.
    /// </summary>
    public class GetWorkflowTaskLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
