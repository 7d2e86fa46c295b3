/*
 * Declares the standard ABP CRUD contract for OptimizeFillQueue entries: a filtered paged list,
 * plus get, delete, create and update keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.OptimizeFillQueues
{
    public interface IOptimizeFillQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeFillQueueDto>> GetListAsync(GetOptimizeFillQueuesInput input);

        Task<OptimizeFillQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeFillQueueDto> CreateAsync(OptimizeFillQueueCreateDto input);

        Task<OptimizeFillQueueDto> UpdateAsync(Guid id, OptimizeFillQueueUpdateDto input);
    }
}
