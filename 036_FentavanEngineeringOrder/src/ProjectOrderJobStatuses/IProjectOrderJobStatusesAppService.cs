/*
 * Declares the application-service contract for project order job statuses: paged listing, plus
 * get, create, update and delete by Guid id. Create and update return the resulting status DTO,
 * and delete returns nothing.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProjectOrderJobStatuses
{
    public interface IProjectOrderJobStatusesAppService : IApplicationService
    {
        Task<PagedResultDto<ProjectOrderJobStatusDto>> GetListAsync(GetProjectOrderJobStatusesInput input);

        Task<ProjectOrderJobStatusDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProjectOrderJobStatusDto> CreateAsync(ProjectOrderJobStatusCreateDto input);

        Task<ProjectOrderJobStatusDto> UpdateAsync(Guid id, ProjectOrderJobStatusUpdateDto input);
    }
}
