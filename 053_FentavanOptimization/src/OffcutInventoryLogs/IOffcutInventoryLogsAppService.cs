/*
 * Declares the standard ABP CRUD contract for offcut inventory log entries: a filtered paged list,
 * plus get, delete, create and update keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.OffcutInventoryLogs
{
    public interface IOffcutInventoryLogsAppService : IApplicationService
    {
        Task<PagedResultDto<OffcutInventoryLogDto>> GetListAsync(GetOffcutInventoryLogsInput input);

        Task<OffcutInventoryLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OffcutInventoryLogDto> CreateAsync(OffcutInventoryLogCreateDto input);

        Task<OffcutInventoryLogDto> UpdateAsync(Guid id, OffcutInventoryLogUpdateDto input);
    }
}
