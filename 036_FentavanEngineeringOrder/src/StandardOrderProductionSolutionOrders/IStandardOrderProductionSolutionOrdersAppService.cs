/*
 * Declares a plain ABP-style CRUD contract for standard order production solution orders: paged
 * query, fetch by Guid, create, update and delete, each exchanging DTOs asynchronously.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.StandardOrderProductionSolutionOrders
{
    public interface IStandardOrderProductionSolutionOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderProductionSolutionOrderDto>> GetListAsync(GetStandardOrderProductionSolutionOrdersInput input);

        Task<StandardOrderProductionSolutionOrderDto> GetAsync(Guid id);

        /// <summary>
        /// DeleteAsync returns only a Task, so callers learn of success or failure solely through
        /// the task's completion or fault.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<StandardOrderProductionSolutionOrderDto> CreateAsync(StandardOrderProductionSolutionOrderCreateDto input);

        Task<StandardOrderProductionSolutionOrderDto> UpdateAsync(Guid id, StandardOrderProductionSolutionOrderUpdateDto input);
    }
}
