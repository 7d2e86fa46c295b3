/*
 * Declares the application-service contract for multi-task optimization history records. Reads
 * return either one DTO by Guid or a PagedResultDto page, writes use separate create and update
 * DTO types, and delete completes without a result.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationHistories
{
    public interface ICsvMultiTaskOptimizationHistoriesAppService :
        IApplicationService
    {
        Task<PagedResultDto<CsvMultiTaskOptimizationHistoryDto>> GetListAsync(GetCsvMultiTaskOptimizationHistoriesInput input);

        Task<CsvMultiTaskOptimizationHistoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CsvMultiTaskOptimizationHistoryDto> CreateAsync(CsvMultiTaskOptimizationHistoryCreateDto input);

        Task<CsvMultiTaskOptimizationHistoryDto> UpdateAsync(Guid id, CsvMultiTaskOptimizationHistoryUpdateDto input);
    }
}
