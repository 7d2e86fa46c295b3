/*
 * Declares a plain Guid-keyed CRUD contract for Pxm update queue log entries. Create and update
 * each return the saved entry as a PxmUpdateQueueLogDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.PxmUpdateQueueLogs
{
    public interface IPxmUpdateQueueLogsAppService : IApplicationService
    {
        Task<PagedResultDto<PxmUpdateQueueLogDto>> GetListAsync(GetPxmUpdateQueueLogsInput input);

        Task<PxmUpdateQueueLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PxmUpdateQueueLogDto> CreateAsync(PxmUpdateQueueLogCreateDto input);

        Task<PxmUpdateQueueLogDto> UpdateAsync(Guid id, PxmUpdateQueueLogUpdateDto input);
    }
}
