/*
 * Declares workflow log reads and writes: a paged log list, paged history by step, log creation,
 * an error count, and assignees per node. HandleCrontabQueueAsync takes no input and returns
 * nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.JsonCheckBaseDataDetails;
using Fentavan.SalesOrder.WorkflowDetails;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public partial interface IWorkflowLogAppService : IApplicationService
    {
        Task<PagedResultDto<WorkflowLogDto>> GetListAsync(GetWorkflowLogsInput input);

        Task<PagedResultDto<WorkFlowHistoryDto>> GetHistoryListAsync(GetDataByStepInput input);

        Task CreateAsync(WorkflowDefinationTasksLogDto input);

        Task<int> GetQuoteErrorCountAsync();
        Task<List<NodesAssigneeDto>> GetAssignUserByNode(GetNodeErrorInputDto input);

        Task HandleCrontabQueueAsync();
    }
}
