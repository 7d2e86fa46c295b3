/*
 * Declares the asynchronous contract for listing, reading, creating, updating and deleting
 * projects, which callers exchange as project DTOs.
 */
using Fentavan.DataV.Projects;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.Projects
{
    public interface IProjectAppService :
        IApplicationService
    {
        /// <summary>
        /// Returns one page of projects along with the total count that PagedResultDto carries.
        /// </summary>
        Task<PagedResultDto<ProjectDto>> GetListAsync(GetProjectsInput input);

        Task<ProjectDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProjectDto> CreateAsync(ProjectCreateDto input);

        Task<ProjectDto> UpdateAsync(Guid id, ProjectUpdateDto input);
    }
}
