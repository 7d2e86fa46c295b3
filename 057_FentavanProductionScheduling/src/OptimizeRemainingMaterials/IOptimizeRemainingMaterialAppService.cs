/*
 * Declares the contract for optimize remaining material records: paged and single reads with or
 * without navigation properties, create, update and delete, a work-order lookup, and an unpaged
 * list filtered by plan numbers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public interface IOptimizeRemainingMaterialAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeRemainingMaterialWithNavigationPropertiesDto>> GetListAsync(GetOptimizeRemainingMaterialsInput input);

        Task<OptimizeRemainingMaterialWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeRemainingMaterialDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizeRemainingMaterialDto> CreateAsync(OptimizeRemainingMaterialCreateDto input);

        Task<OptimizeRemainingMaterialDto> UpdateAsync(Guid id, OptimizeRemainingMaterialUpdateDto input);
        /// <summary>
        /// Reuses GetOptimizeRemainingMaterialsInput for the plan-number filter but returns a plain
        /// List, so the total count that GetListAsync reports is not available here.
        /// </summary>
        Task<List<OptimizeRemainingMaterialDto>> GetOptimizeRemainingMaterialsByPlanNosAsync(GetOptimizeRemainingMaterialsInput getOptimizeRemainingMaterialsInput);
    }
}
