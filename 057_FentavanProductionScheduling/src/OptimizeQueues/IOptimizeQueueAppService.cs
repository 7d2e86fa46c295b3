/*
 * Declares create, read, update and delete for optimize queue records, plus one plan-number query.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    public interface IOptimizeQueueAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeQueueDto>> GetListAsync(GetOptimizeQueuesInput input);

        Task<OptimizeQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeQueueDto> CreateAsync(OptimizeQueueCreateDto input);

        Task<OptimizeQueueDto> UpdateAsync(Guid id, OptimizeQueueUpdateDto input);

        /// <summary>
        /// Returns a single queue DTO for the given PlanNo, not a list, unlike the plan-number
        /// queries of the other optimize services.
        /// </summary>
        Task<OptimizeQueueDto> GetOptimizeQueueForOptizingAsync(string PlanNo);
    }
}
