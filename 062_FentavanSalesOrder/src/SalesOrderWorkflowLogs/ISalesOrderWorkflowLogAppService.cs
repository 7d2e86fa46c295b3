/*
 * Declares a paged log list and two history queries that share GetSalesOrderLogsInput and both
 * return WorkFlowHistoryDto. Log creation takes a task log DTO together with an isFinshed flag.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.WorkflowDetails;

namespace Fentavan.SalesOrder.SalesOrderWorkflowLogs
{
    public interface ISalesOrderWorkflowLogAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderWorkflowLogDto>> GetListAsync(GetSalesOrderWorkflowLogsInput input);

        Task<WorkFlowHistoryDto> GetSalesOrderLogHistoryAsync(GetSalesOrderLogsInput input);
        Task<WorkFlowHistoryDto> GetSalesOrderWorkflowLogHistoryAsync(GetSalesOrderLogsInput input);

        Task CreateAsync(WorkflowDefinationTasksLogDto input, bool isFinshed);
    }
}
