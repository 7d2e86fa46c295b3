/*
 * Declares the Guid-keyed application-service contract for multi-task optimization queue records:
 * a paged list, a single fetch, create and update that return a DTO, and a delete that returns
 * nothing.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CsvMultitaskOptimizationQueuess
{
    public interface ICsvMultitaskOptimizationQueuessAppService :
        IApplicationService
    {
        Task<PagedResultDto<CsvMultitaskOptimizationQueuesDto>> GetListAsync(GetCsvMultitaskOptimizationQueuessInput input);

        Task<CsvMultitaskOptimizationQueuesDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CsvMultitaskOptimizationQueuesDto> CreateAsync(CsvMultitaskOptimizationQueuesCreateDto input);

        Task<CsvMultitaskOptimizationQueuesDto> UpdateAsync(Guid id, CsvMultitaskOptimizationQueuesUpdateDto input);
    }
}
