/*
 * Declares the standard CRUD contract for workflow task logs keyed by Guid: a paged, filtered
 * list, and create and update that return the stored DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.WorkflowTaskLogs
{
    public interface IWorkflowTaskLogAppService : IApplicationService
    {
        Task<PagedResultDto<WorkflowTaskLogDto>> GetListAsync(GetWorkflowTaskLogsInput input);

        Task<WorkflowTaskLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkflowTaskLogDto> CreateAsync(WorkflowTaskLogCreateDto input);

        Task<WorkflowTaskLogDto> UpdateAsync(Guid id, WorkflowTaskLogUpdateDto input);
    }
}
