/*
 * Declares workflow submission reporting. Definitions and totals take no input, while the
 * per-workflow submit, delay and node figures take a workflow Guid plus a shared
 * WorkflowInstSearchDto. Node users are looked up by workflow Guid and string activity id, or by
 * title alone, and the delay report is exported as ABP IRemoteStreamContent.
 */
using Fentavan.SalesOrder.WorkflowSubmit.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.SalesOrder.WorkflowSubmit
{
    public interface IWorkflowSubmitAppService : IApplicationService
    {
        Task<List<WorkflowDefDto>> GetWorkflowListAsync();

        Task<WorkflowInstanceSumDto> GetWorkflowSumAsync();

        Task<List<WorkflowInstSubmitDto>> GetWorkflowSubmitAsync(Guid id, WorkflowInstSearchDto input);

        Task<List<WorkflowInstDelayDto>> GetWorkflowDelayAsync(Guid id, WorkflowInstSearchDto input);

        Task<WorkflowInstSumDto> GetWorkflowNodeSubmitSumAsync(Guid id, WorkflowInstSearchDto input);

        Task<List<WorkflowInstSubmitListDto>> GetWorkflowNodeSubmitListAsync(Guid id, WorkflowInstSearchDto input);

        Task<WorkflowNodeUsersDto> GetNodeUsersAsync(Guid id, string activityId);

        Task<WorkflowNodeUsersDto> GetUsersAsync(string title);

        Task<IRemoteStreamContent> GetExportDelayAsync(Guid id, WorkflowInstSearchDto input);
    }
}
