/*
 * Declares the contract for optimize part records: paged and single reads with or without
 * navigation properties, create, update and delete, a work-order lookup, deletion by plan number,
 * and an unpaged list filtered by wono.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeParts
{
    public interface IOptimizePartAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizePartWithNavigationPropertiesDto>> GetListAsync(GetOptimizePartsInput input);

        Task<OptimizePartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizePartDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizePartDto> CreateAsync(OptimizePartCreateDto input);

        Task<OptimizePartDto> UpdateAsync(Guid id, OptimizePartUpdateDto input);
        /// <summary>
        /// Removes by the PlanNo string rather than by id and returns no data.
        /// </summary>
        Task DeleteByPlanNoAsync(string PlanNo);
        /// <summary>
        /// wono defaults to null, so callers may omit it entirely and still receive a list.
        /// </summary>
        Task<List<OptimizePartDto>> GetOptimizePartsForWonoAsync(string wono = null);
    }
}
