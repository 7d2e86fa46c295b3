/*
 * Declares create, read, update and delete for optimize machine running time records, with a paged
 * list filtered by GetOptimizeMachineRunningTimesInput, lookup by id, delete, and create and
 * update calls that return the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeMachineRunningTimes
{
    public interface IOptimizeMachineRunningTimeAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeMachineRunningTimeDto>> GetListAsync(GetOptimizeMachineRunningTimesInput input);

        Task<OptimizeMachineRunningTimeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeMachineRunningTimeDto> CreateAsync(OptimizeMachineRunningTimeCreateDto input);

        Task<OptimizeMachineRunningTimeDto> UpdateAsync(Guid id, OptimizeMachineRunningTimeUpdateDto input);
    }
}
