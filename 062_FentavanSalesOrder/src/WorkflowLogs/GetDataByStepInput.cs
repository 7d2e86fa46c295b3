using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    /// <summary>
    /// Paged query of the workflow history by step.
    /// </summary>
    public class GetDataByStepInput : PagedAndSortedResultRequestDto
    {
    }
}
