/*
 * Declares paged listing, read, create, update and delete for storage location move log records,
 * each addressed by Guid. Create and update take separate DTO types, so the fields a caller may
 * set on each can differ from those returned.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs;

namespace Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs
{
    public interface IEngineerMoveStorageLocationLogsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerMoveStorageLocationLogDto>> GetListAsync(GetEngineerMoveStorageLocationLogsInput input);

        Task<EngineerMoveStorageLocationLogDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<EngineerMoveStorageLocationLogDto> CreateAsync(EngineerMoveStorageLocationLogCreateDto input);
        Task<EngineerMoveStorageLocationLogDto> UpdateAsync(Guid id, EngineerMoveStorageLocationLogUpdateDto input);
    }
}
