/*
 * Declares the contract for capacity statistics of production solutions. It provides Guid-keyed
 * CRUD, a paged list of navigation-property views, a production solution lookup and an unpaged
 * query that reuses the paged filter.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics
{
    public interface IEngineerProductionSolutionCapacityStatisticsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionCapacityStatisticWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionSolutionCapacityStatisticsInput input);

        /// <summary>
        /// Returns the navigation-property view for one id; GetAsync returns the plain DTO.
        /// </summary>
        Task<EngineerProductionSolutionCapacityStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionSolutionCapacityStatisticDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup pages of LookupDto&lt;Guid?&gt; over production solutions, not batches.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionCapacityStatisticDto> CreateAsync(EngineerProductionSolutionCapacityStatisticCreateDto input);

        Task<EngineerProductionSolutionCapacityStatisticDto> UpdateAsync(
            Guid id,
            EngineerProductionSolutionCapacityStatisticUpdateDto input
        );
        /// <summary>
        /// Takes the same input type as GetListAsync but returns a plain List of DTOs, so callers
        /// get no total count.
        /// </summary>
        Task<List<EngineerProductionSolutionCapacityStatisticDto>> GetEngineerSolutionsCapacityStatisticsAsync(GetEngineerProductionSolutionCapacityStatisticsInput getEngineerProductionSolutionCapacityStatisticsInput);
    }
}
