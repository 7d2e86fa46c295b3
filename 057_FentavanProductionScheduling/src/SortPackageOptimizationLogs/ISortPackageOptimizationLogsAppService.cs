/*
 * Declares CRUD operations for SortPackageOptimizationLog records keyed by Guid, with paged
 * listing through GetSortPackageOptimizationLogsInput. Create and update return the resulting DTO,
 * and delete returns nothing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public interface ISortPackageOptimizationLogsAppService : IApplicationService
    {
        Task<PagedResultDto<SortPackageOptimizationLogDto>> GetListAsync(GetSortPackageOptimizationLogsInput input);

        Task<SortPackageOptimizationLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SortPackageOptimizationLogDto> CreateAsync(SortPackageOptimizationLogCreateDto input);

        Task<SortPackageOptimizationLogDto> UpdateAsync(Guid id, SortPackageOptimizationLogUpdateDto input);
    }
}
