/*
 * Declares CRUD operations for WorkGroup records keyed by Guid: paged listing through
 * GetWorkGroupsInput, fetch, create and update that return the DTO, and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.WorkGroups
{
    public interface IWorkGroupAppService : IApplicationService
    {
        Task<PagedResultDto<WorkGroupDto>> GetListAsync(GetWorkGroupsInput input);

        Task<WorkGroupDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkGroupDto> CreateAsync(WorkGroupCreateDto input);

        Task<WorkGroupDto> UpdateAsync(Guid id, WorkGroupUpdateDto input);
    }
}
