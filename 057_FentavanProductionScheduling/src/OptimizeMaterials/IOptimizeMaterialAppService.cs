/*
 * Declares the contract for optimize material records. It covers paged and single reads with or
 * without navigation properties, create, update and delete, a work-order lookup, deletion by plan
 * number, and an unpaged list query that reuses the paged query's input type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public interface IOptimizeMaterialAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeMaterialWithNavigationPropertiesDto>> GetListAsync(GetOptimizeMaterialsInput input);

        Task<OptimizeMaterialWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeMaterialDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizeMaterialDto> CreateAsync(OptimizeMaterialCreateDto input);

        Task<OptimizeMaterialDto> UpdateAsync(Guid id, OptimizeMaterialUpdateDto input);
        /// <summary>
        /// Takes only a plan number string and returns nothing, so success is signalled only by the
        /// task completing without an exception.
        /// </summary>
        Task DeleteByPlanNoAsync(string PlanNo);
        /// <summary>
        /// Reuses GetOptimizeMaterialsInput but returns a plain List, without the total count that
        /// GetListAsync supplies.
        /// </summary>
        Task<List<OptimizeMaterialDto>> GetOptimizeMaterialsForConfirmOptimizeResultAsync(GetOptimizeMaterialsInput getOptimizeMaterialsInput);
    }
}
