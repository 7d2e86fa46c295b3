/*
 * Declares the service contract for extension records of production batch detail parts. It
 * provides paged listing with navigation data, reads by Guid id, a lookup over batch detail parts,
 * and create, update and delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailPartExtends
{
    public interface IProductionBatchDetailPartExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchDetailPartExtendWithNavigationPropertiesDto>> GetListAsync(GetProductionBatchDetailPartExtendsInput input);

        Task<ProductionBatchDetailPartExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchDetailPartExtendDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup targets batch detail parts rather than extension records, so its page size
        /// and filter come from the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchDetailPartLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchDetailPartExtendDto> CreateAsync(ProductionBatchDetailPartExtendCreateDto input);

        Task<ProductionBatchDetailPartExtendDto> UpdateAsync(
            Guid id,
            ProductionBatchDetailPartExtendUpdateDto input
        );
    }
}
