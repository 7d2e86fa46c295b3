/*
 * Declares the service contract for optimize material records. Paged listing and single reads come
 * with or without navigation properties, alongside a paged lookup of engineer work orders and
 * create, update and delete by Guid.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMaterials
{
    public interface IEngineerOptimizeMaterialsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizeMaterialWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeMaterialsInput input);

        Task<EngineerOptimizeMaterialWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeMaterialDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeMaterialDto> CreateAsync(EngineerOptimizeMaterialCreateDto input);

        Task<EngineerOptimizeMaterialDto> UpdateAsync(Guid id, EngineerOptimizeMaterialUpdateDto input);
    }
}
