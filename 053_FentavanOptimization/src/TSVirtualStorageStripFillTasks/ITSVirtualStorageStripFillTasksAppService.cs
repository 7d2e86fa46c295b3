/*
 * Declares the ABP application service contract for TSVirtualStorageStripFillTask records. List
 * queries return a PagedResultDto page, while single records are fetched, created, updated and
 * deleted by their Guid id using separate create and update DTOs.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.TSVirtualStorageStripFillTasks
{
    public interface ITSVirtualStorageStripFillTasksAppService : IApplicationService
    {
        Task<PagedResultDto<TSVirtualStorageStripFillTaskDto>> GetListAsync(GetTSVirtualStorageStripFillTasksInput input);

        Task<TSVirtualStorageStripFillTaskDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TSVirtualStorageStripFillTaskDto> CreateAsync(TSVirtualStorageStripFillTaskCreateDto input);

        Task<TSVirtualStorageStripFillTaskDto> UpdateAsync(Guid id, TSVirtualStorageStripFillTaskUpdateDto input);
    }
}
