/*
 * Declares the service contract for production batch details: paged listing, reads by Guid id, a
 * production batch lookup, and create, update and delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
    public interface IProductionBatchDetailAppService : IApplicationService
    {
        /// <summary>
        /// Unlike GetWithNavigationPropertiesAsync, the paged list returns plain detail DTOs
        /// without navigation data.
        /// </summary>
        Task<PagedResultDto<ProductionBatchDetailDto>> GetListAsync(GetProductionBatchDetailsInput input);

        Task<ProductionBatchDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchDetailDto> CreateAsync(ProductionBatchDetailCreateDto input);

        Task<ProductionBatchDetailDto> UpdateAsync(
            Guid id,
            ProductionBatchDetailUpdateDto input
        );
    }
}
