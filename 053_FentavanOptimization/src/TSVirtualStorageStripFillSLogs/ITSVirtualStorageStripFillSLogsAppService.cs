/*
 * Declares the ABP application service contract for TSVirtualStorageStripFillSLog records. List
 * queries return a PagedResultDto page, while single records are fetched, created, updated and
 * deleted by their Guid id using separate create and update DTOs.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.TSVirtualStorageStripFillSLogs
{
    public interface ITSVirtualStorageStripFillSLogsAppService : IApplicationService
    {
        Task<PagedResultDto<TSVirtualStorageStripFillSLogDto>> GetListAsync(GetTSVirtualStorageStripFillSLogsInput input);

        Task<TSVirtualStorageStripFillSLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TSVirtualStorageStripFillSLogDto> CreateAsync(TSVirtualStorageStripFillSLogCreateDto input);

        Task<TSVirtualStorageStripFillSLogDto> UpdateAsync(Guid id, TSVirtualStorageStripFillSLogUpdateDto input);
    }
}
