/*
 * Declares the plain async CRUD contract for work order capacity records: a paged list filtered by
 * GetStandardWorkOrderCapacitiesInput, a read by Guid, and create, update and delete, each
 * returning StandardWorkOrderCapacityDto except delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardWorkOrderCapacities
{
    public interface IStandardWorkOrderCapacitiesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardWorkOrderCapacityDto>> GetListAsync(GetStandardWorkOrderCapacitiesInput input);

        Task<StandardWorkOrderCapacityDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardWorkOrderCapacityDto> CreateAsync(StandardWorkOrderCapacityCreateDto input);

        Task<StandardWorkOrderCapacityDto> UpdateAsync(Guid id, StandardWorkOrderCapacityUpdateDto input);
    }
}
