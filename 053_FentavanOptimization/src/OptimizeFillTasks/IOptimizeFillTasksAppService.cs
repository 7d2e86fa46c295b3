/*
 * Declares the ABP application service contract for optimize fill tasks: a paged, filtered list
 * query, plus get, create, update and delete of a single record addressed by its Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeFillTasks
{
    public interface IOptimizeFillTasksAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeFillTaskDto>> GetListAsync(GetOptimizeFillTasksInput input);

        Task<OptimizeFillTaskDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeFillTaskDto> CreateAsync(OptimizeFillTaskCreateDto input);

        Task<OptimizeFillTaskDto> UpdateAsync(Guid id, OptimizeFillTaskUpdateDto input);
    }
}
