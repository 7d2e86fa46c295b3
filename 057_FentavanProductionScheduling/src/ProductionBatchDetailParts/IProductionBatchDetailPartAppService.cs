/*
 * Declares the service contract for part records under production batch details. Besides paged
 * CRUD and a detail lookup, it adds an unpaged query that reuses the paged filter input, an update
 * driven by one DTO, and a delete that takes many ids.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
    public interface IProductionBatchDetailPartAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionBatchDetailPartWithNavigationPropertiesDto>> GetListAsync(GetProductionBatchDetailPartsInput input);

        Task<ProductionBatchDetailPartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchDetailPartDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionBatchDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchDetailPartDto> CreateAsync(ProductionBatchDetailPartCreateDto input);

        Task<ProductionBatchDetailPartDto> UpdateAsync(
            Guid id,
            ProductionBatchDetailPartUpdateDto input
        );

        /// <summary>
        /// Takes the same filter type as GetListAsync but returns a plain List, so callers get no
        /// total count.
        /// </summary>
        Task<List<ProductionBatchDetailPartDto>> GetProductionBatchDetailPartsAsync(GetProductionBatchDetailPartsInput input);
        Task UpdateProductionBatchDetailPartAsync(UpdateProductionBatchDetailPartDto updateProductionBatchDetailPartDto);

        /// <summary>
        /// Takes a list of Guid ids, while DeleteAsync above takes one.
        /// </summary>
        Task DeleteManyAsync(List<Guid> ids);
    }
}
