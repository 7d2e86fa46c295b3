/*
 * Declares the ABP application-service contract for JSON check queue log records: a filtered paged
 * list, a read by Guid, and create, update and delete using separate create and update DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.JsonCheckQueueLogs
{
    public interface IJsonCheckQueueLogsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckQueueLogDto>> GetListAsync(GetJsonCheckQueueLogsInput input);

        Task<JsonCheckQueueLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<JsonCheckQueueLogDto> CreateAsync(JsonCheckQueueLogCreateDto input);

        Task<JsonCheckQueueLogDto> UpdateAsync(Guid id, JsonCheckQueueLogUpdateDto input);
    }
}
