using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderWorkflowLogs
{
    /// <summary>
    /// Paged, sorted query of sales order workflow logs.
    /// </summary>
    public class GetSalesOrderWorkflowLogsInput : PagedAndSortedResultRequestDto
    {
    }
}
