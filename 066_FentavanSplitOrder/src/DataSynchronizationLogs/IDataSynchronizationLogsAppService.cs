/*
 * Declares the plain CRUD contract for data-synchronization log records. It has a paged list, a
 * fetch and deletion by Guid, and creation and update through separate DTOs that return the stored
 * record.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.DataSynchronizationLogs
{
    public interface IDataSynchronizationLogsAppService : IApplicationService
    {
        Task<PagedResultDto<DataSynchronizationLogDto>> GetListAsync(GetDataSynchronizationLogsInput input);

        Task<DataSynchronizationLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DataSynchronizationLogDto> CreateAsync(DataSynchronizationLogCreateDto input);

        Task<DataSynchronizationLogDto> UpdateAsync(Guid id, DataSynchronizationLogUpdateDto input);
    }
}
