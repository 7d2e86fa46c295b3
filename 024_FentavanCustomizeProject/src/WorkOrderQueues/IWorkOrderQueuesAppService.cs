/*
 * Declares async CRUD for work order queue entries keyed by Guid: a paged list filtered by its
 * input DTO, single fetch, delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.WorkOrderQueues
{
    public interface IWorkOrderQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<WorkOrderQueueDto>> GetListAsync(GetWorkOrderQueuesInput input);

        Task<WorkOrderQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkOrderQueueDto> CreateAsync(WorkOrderQueueCreateDto input);

        Task<WorkOrderQueueDto> UpdateAsync(Guid id, WorkOrderQueueUpdateDto input);
    }
}
