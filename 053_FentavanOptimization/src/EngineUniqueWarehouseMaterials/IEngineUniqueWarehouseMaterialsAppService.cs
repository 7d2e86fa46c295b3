/*
 * Declares ABP CRUD for engine unique warehouse materials. GetListAsync returns a PagedResultDto,
 * whose TotalCount and Items let a caller page through results, and single-record calls identify a
 * record by its Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineUniqueWarehouseMaterials
{
    public interface IEngineUniqueWarehouseMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineUniqueWarehouseMaterialDto>> GetListAsync(GetEngineUniqueWarehouseMaterialsInput input);

        Task<EngineUniqueWarehouseMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineUniqueWarehouseMaterialDto> CreateAsync(EngineUniqueWarehouseMaterialCreateDto input);

        Task<EngineUniqueWarehouseMaterialDto> UpdateAsync(Guid id, EngineUniqueWarehouseMaterialUpdateDto input);
    }
}
