/*
 * Declares the application-service contract for project order job logs. It covers paged listing,
 * single reads with or without navigation properties, and create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public interface IProjectOrderJobLogsAppService : IApplicationService
    {
        Task<PagedResultDto<ProjectOrderJobLogWithNavigationPropertiesDto>> GetListAsync(GetProjectOrderJobLogsInput input);

        Task<ProjectOrderJobLogWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProjectOrderJobLogDto> GetAsync(Guid id);

        /// <summary>
        /// Returns project order jobs, not logs, as paged LookupDto entries keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProjectOrderJobLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProjectOrderJobLogDto> CreateAsync(ProjectOrderJobLogCreateDto input);

        Task<ProjectOrderJobLogDto> UpdateAsync(Guid id, ProjectOrderJobLogUpdateDto input);
    }
}
