/*
 * Declares operations on SortPackageOptimizationLogDetail records that reference a
 * SortPackageOptimizationLog. Paged listing and the single-record variant return the navigation
 * properties, while GetAsync returns the bare DTO. Create and update take separate input DTOs and
 * return the saved detail.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
    public interface ISortPackageOptimizationLogDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<SortPackageOptimizationLogDetailWithNavigationPropertiesDto>> GetListAsync(GetSortPackageOptimizationLogDetailsInput input);

        Task<SortPackageOptimizationLogDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SortPackageOptimizationLogDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns logs as LookupDto entries with nullable Guid ids, paged and filtered by
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetSortPackageOptimizationLogLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<SortPackageOptimizationLogDetailDto> CreateAsync(SortPackageOptimizationLogDetailCreateDto input);

        Task<SortPackageOptimizationLogDetailDto> UpdateAsync(Guid id, SortPackageOptimizationLogDetailUpdateDto input);
    }
}
