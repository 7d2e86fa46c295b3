/*
 * CRUD contract for the machine running time records of optimizations: paged filtered listing,
 * fetch by Guid id, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeMachineRunningTimes
{
    public interface ICSVOptimizeMachineRunningTimesAppService : IApplicationService
    {
        /// <summary>
        /// Paging and filters come from GetCSVOptimizeMachineRunningTimesInput, and the result
        /// carries the page items and a total count.
        /// </summary>
        Task<PagedResultDto<CSVOptimizeMachineRunningTimeDto>> GetListAsync(GetCSVOptimizeMachineRunningTimesInput input);

        Task<CSVOptimizeMachineRunningTimeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeMachineRunningTimeDto> CreateAsync(CSVOptimizeMachineRunningTimeCreateDto input);

        Task<CSVOptimizeMachineRunningTimeDto> UpdateAsync(
            Guid id, 
            CSVOptimizeMachineRunningTimeUpdateDto input
        );
    }
}
