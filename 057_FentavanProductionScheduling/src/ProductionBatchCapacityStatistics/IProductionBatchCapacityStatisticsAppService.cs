/*
 * Declares the application-service contract for capacity statistic records that belong to
 * production batches. It offers a paged list, reads by Guid id with or without navigation data, a
 * lookup over production batches for picking a parent, and create, update and delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics
{
    public interface IProductionBatchCapacityStatisticsAppService : IApplicationService
    {
        /// <summary>
        /// List items include navigation properties, whereas GetAsync returns only the plain
        /// statistic DTO.
        /// </summary>
        Task<PagedResultDto<ProductionBatchCapacityStatisticWithNavigationPropertiesDto>> GetListAsync(GetProductionBatchCapacityStatisticsInput input);

        Task<ProductionBatchCapacityStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchCapacityStatisticDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchCapacityStatisticDto> CreateAsync(ProductionBatchCapacityStatisticCreateDto input);

        Task<ProductionBatchCapacityStatisticDto> UpdateAsync(
            Guid id,
            ProductionBatchCapacityStatisticUpdateDto input
        );
    }
}
