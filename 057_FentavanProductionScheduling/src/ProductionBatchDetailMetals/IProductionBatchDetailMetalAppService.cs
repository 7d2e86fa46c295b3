/*
 * Declares the service contract for metal records under production batch details. It covers a
 * paged list with navigation data, reads by Guid id, a detail lookup, and create, update and
 * delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailMetals
{
    public interface IProductionBatchDetailMetalAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchDetailMetalWithNavigationPropertiesDto>> GetListAsync(GetProductionBatchDetailMetalsInput input);

        Task<ProductionBatchDetailMetalWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchDetailMetalDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup pages over production batch details, not over the metal records this service
        /// manages, and its keys are nullable Guids.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchDetailMetalDto> CreateAsync(ProductionBatchDetailMetalCreateDto input);

        Task<ProductionBatchDetailMetalDto> UpdateAsync(
            Guid id,
            ProductionBatchDetailMetalUpdateDto input
        );
    }
}
