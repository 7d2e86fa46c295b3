/*
 * Declares the application-service contract for job history records that link to a parent history
 * record. The list and GetWithNavigationPropertiesAsync return DTOs that carry navigation
 * properties, while GetAsync, create and update use the plain DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public interface ICsvMultiTaskOptimizationJobsHistoriesAppService :
        IApplicationService
    {
        /// <summary>
        /// Each paged item comes with its navigation properties, so this DTO type differs from the
        /// one that GetAsync returns.
        /// </summary>
        Task<PagedResultDto<CsvMultiTaskOptimizationJobsHistoryWithNavigationPropertiesDto>> GetListAsync(GetCsvMultiTaskOptimizationJobsHistoriesInput input);

        Task<CsvMultiTaskOptimizationJobsHistoryWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CsvMultiTaskOptimizationJobsHistoryDto> GetAsync(Guid id);

        /// <summary>
        /// Returns a PagedResultDto of LookupDto entries keyed by a nullable Guid, with the request
        /// shaped by the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<Fentavan.Utility.Dto.Shared.LookupDto<Guid?>>> GetCsvMultiTaskOptimizationHistoryLookupAsync(Fentavan.Utility.Dto.Shared.LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CsvMultiTaskOptimizationJobsHistoryDto> CreateAsync(CsvMultiTaskOptimizationJobsHistoryCreateDto input);

        Task<CsvMultiTaskOptimizationJobsHistoryDto> UpdateAsync(Guid id, CsvMultiTaskOptimizationJobsHistoryUpdateDto input);
    }
}
