/*
 * Declares the application-service contract for multi-task optimization job records, each tied to
 * a parent optimization through the lookup method. Reads come in a navigation-property form and a
 * plain form, and writes cover single create and update plus a batch create.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    public interface ICsvMultiTaskOptimizationJobssAppService :
        IApplicationService
    {
        Task<PagedResultDto<CsvMultiTaskOptimizationJobsWithNavigationPropertiesDto>> GetListAsync(GetCsvMultiTaskOptimizationJobssInput input);

        Task<CsvMultiTaskOptimizationJobsWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CsvMultiTaskOptimizationJobsDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries carry a nullable Guid key and arrive as a PagedResultDto page, requested
        /// through the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<Fentavan.Utility.Dto.Shared.LookupDto<Guid?>>> GetCsvMultitaskOptimizationLookupAsync(Fentavan.Utility.Dto.Shared.LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CsvMultiTaskOptimizationJobsDto> CreateAsync(CsvMultiTaskOptimizationJobsCreateDto input);

        Task<CsvMultiTaskOptimizationJobsDto> UpdateAsync(Guid id, CsvMultiTaskOptimizationJobsUpdateDto input);
        /// <summary>
        /// Unlike CreateAsync, the batch form takes one batch DTO and returns no records, so
        /// callers need a later read if they need the created ids.
        /// </summary>
        Task BatchCreateAsync(CsvMultiTaskOptimizationJobsBatchCreateDto input);
    }
}
