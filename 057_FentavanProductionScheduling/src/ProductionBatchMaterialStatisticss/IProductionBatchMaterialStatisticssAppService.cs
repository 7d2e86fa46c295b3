/*
 * Declares the service contract for material statistics records linked to production batches. It
 * exposes a paged list with navigation data, reads by Guid id, a batch lookup for choosing the
 * parent, and create, update and delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss
{
    public interface IProductionBatchMaterialStatisticssAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchMaterialStatisticsWithNavigationPropertiesDto>> GetListAsync(GetProductionBatchMaterialStatisticssInput input);

        Task<ProductionBatchMaterialStatisticsWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchMaterialStatisticsDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries are keyed by nullable Guids, the same shape used by every lookup in this
        /// group.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchMaterialStatisticsDto> CreateAsync(ProductionBatchMaterialStatisticsCreateDto input);

        Task<ProductionBatchMaterialStatisticsDto> UpdateAsync(
            Guid id,
            ProductionBatchMaterialStatisticsUpdateDto input
        );
    }
}
