/*
 * Declares the service contract for capacity statistics of production solutions. It offers paged
 * listing with navigation data, reads by Guid id, a solution lookup, and create, update and delete
 * calls, plus an unpaged query across solutions.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics
{
    public interface IProductionSolutionCapacityStatisticsAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionCapacityStatisticWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionCapacityStatisticsInput input);

        Task<ProductionSolutionCapacityStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionCapacityStatisticDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionCapacityStatisticDto> CreateAsync(ProductionSolutionCapacityStatisticCreateDto input);

        Task<ProductionSolutionCapacityStatisticDto> UpdateAsync(
            Guid id,
            ProductionSolutionCapacityStatisticUpdateDto input
        );

        /// <summary>
        /// Reuses the paged input type but returns an unpaged List of plain DTOs, so callers get
        /// neither a total count nor navigation properties.
        /// </summary>
        Task<List<ProductionSolutionCapacityStatisticDto>> GetSolutionsCapacityStatisticsAsync(GetProductionSolutionCapacityStatisticsInput input);
    }
}
