/*
 * Declares the ABP application-service contract for system log records, with paged listing and
 * Guid-keyed read, create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.SystemLogs
{
    public interface ISystemLogsAppService : IApplicationService
    {
        /// <summary>
        /// Filtering and paging come from GetSystemLogsInput.
        /// </summary>
        Task<PagedResultDto<SystemLogDto>> GetListAsync(GetSystemLogsInput input);

        Task<SystemLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SystemLogDto> CreateAsync(SystemLogCreateDto input);

        /// <summary>
        /// The id selects the log, and the input holds its new values.
        /// </summary>
        Task<SystemLogDto> UpdateAsync(Guid id, SystemLogUpdateDto input);
    }
}
