/*
 * Declares the service contract for database-sync publish logs. It has navigation-aware and plain
 * reads, CRUD keyed by Guid, and a lookup over the parent publish records.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using Fentavan.SplitOrder.DatabaseSyncPublishLogs;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public interface IDatabaseSyncPublishLogsAppService : IApplicationService
    {
        Task<PagedResultDto<DatabaseSyncPublishLogWithNavigationPropertiesDto>> GetListAsync(GetDatabaseSyncPublishLogsInput input);

        Task<DatabaseSyncPublishLogWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DatabaseSyncPublishLogDto> GetAsync(Guid id);

        /// <summary>
        /// Pages parent publish entries keyed by nullable Guid, so a log can be linked to its
        /// publish record.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDatabaseSyncPublishLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DatabaseSyncPublishLogDto> CreateAsync(DatabaseSyncPublishLogCreateDto input);

        Task<DatabaseSyncPublishLogDto> UpdateAsync(Guid id, DatabaseSyncPublishLogUpdateDto input);
    }
}
