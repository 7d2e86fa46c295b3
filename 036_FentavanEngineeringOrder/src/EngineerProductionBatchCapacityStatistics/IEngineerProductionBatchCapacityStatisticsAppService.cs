/*
 * Declares the contract for production batch capacity statistics. It covers Guid-keyed CRUD, a
 * paged list of navigation-property views, a production batch lookup and an unpaged query by plan
 * number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics
{
    public interface IEngineerProductionBatchCapacityStatisticsAppService : IApplicationService
    {
        /// <summary>
        /// The paged list returns the navigation-property view of each record, not the plain DTO.
        /// </summary>
        Task<PagedResultDto<EngineerProductionBatchCapacityStatisticWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionBatchCapacityStatisticsInput input);

        /// <summary>
        /// Returns the record with its navigation properties, whereas GetAsync returns only the
        /// plain DTO.
        /// </summary>
        Task<EngineerProductionBatchCapacityStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionBatchCapacityStatisticDto> GetAsync(Guid id);

        /// <summary>
        /// Pages of LookupDto&lt;Guid?&gt; for production batches, driven by a LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchCapacityStatisticDto> CreateAsync(EngineerProductionBatchCapacityStatisticCreateDto input);

        Task<EngineerProductionBatchCapacityStatisticDto> UpdateAsync(
            Guid id,
            EngineerProductionBatchCapacityStatisticUpdateDto input
        );
        /// <summary>
        /// PlanNo defaults to null, so callers may omit it; results come back as an unpaged List of
        /// plain DTOs.
        /// </summary>
        Task<List<EngineerProductionBatchCapacityStatisticDto>> GetEngineerProductionBatchCapacityStatisticsAsync(string PlanNo = null);
    }
}
