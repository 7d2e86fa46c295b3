/*
 * Offers paged listing and create, read, update and delete by Guid id for storage-location move
 * log records. It has no lookup or navigation calls.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Package.MoveStorageLocationLogs
{
    public interface IMoveStorageLocationLogsAppService : IApplicationService
    {
        /// <summary>
        /// Returns the plain log DTOs, with no joined records.
        /// </summary>
        Task<PagedResultDto<MoveStorageLocationLogDto>> GetListAsync(GetMoveStorageLocationLogsInput input);

        Task<MoveStorageLocationLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MoveStorageLocationLogDto> CreateAsync(MoveStorageLocationLogCreateDto input);

        Task<MoveStorageLocationLogDto> UpdateAsync(Guid id, MoveStorageLocationLogUpdateDto input);
    }
}
