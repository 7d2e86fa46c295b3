/*
 * Defines the standard application-service contract for operations capacities: a paged list
 * filtered by GetOperationsCapacitiesInput, and fetch, update and delete by Guid id, plus creation
 * returning an OperationsCapacityDto.
 */
using System;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.OperationsCapacities
{
    public interface IOperationsCapacitiesAppService : IApplicationService
    {
        Task<PagedResultDto<OperationsCapacityDto>> GetListAsync(GetOperationsCapacitiesInput input);

        Task<OperationsCapacityDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OperationsCapacityDto> CreateAsync(OperationsCapacityCreateDto input);

        Task<OperationsCapacityDto> UpdateAsync(Guid id, OperationsCapacityUpdateDto input);
    }
}
