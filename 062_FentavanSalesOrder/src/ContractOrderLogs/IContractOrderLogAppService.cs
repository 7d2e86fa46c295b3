/*
 * Declares one paged query over contract order logs, filtered by the GetWorkflowLogsInput type
 * from the WorkflowLogs namespace.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.SalesOrder.WorkflowLogs;

namespace Fentavan.SalesOrder.ContractOrderLogs
{
    public interface IContractOrderLogAppService : IApplicationService
    {
        Task<PagedResultDto<ContractOrderLogDto>> GetListAsync(GetWorkflowLogsInput input);
    }
}
