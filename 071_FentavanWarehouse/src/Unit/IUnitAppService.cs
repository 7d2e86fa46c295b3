/*
 * Declares the application-service contract for warehouse units: fetch by Guid, paged listing,
 * create, update and delete, with create and update returning nothing.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.Unit
{
    public interface IUnitAppService : IApplicationService
    {
        Task<WarehouseUnitDto> GetAsuync(Guid id);

        Task<PagedResultDto<WarehouseUnitDto>> GetListAsync(GetUnitInput getUnitInput);

        Task CreateAsync(WarehouseUnitCreateDto unitCreateDto);

        Task DeleteAsync(Guid id);

        Task UpdateAsync(Guid id, WarehouseUnitDtoUpdateDto unitUpdateDto);
    }
}
