/*
 * Contract for raw material records with only the standard operations: a paged list, a read,
 * create and update returning the stored DTO, and delete, all keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.RawMaterials
{
    public interface IRawMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<RawMaterialDto>> GetListAsync(GetRawMaterialsInput input);

        Task<RawMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<RawMaterialDto> CreateAsync(RawMaterialCreateDto input);
        Task<RawMaterialDto> UpdateAsync(Guid id, RawMaterialUpdateDto input);
    }
}
