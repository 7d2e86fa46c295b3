/*
 * Declares the service contract for order item details. Besides navigation-aware paged reads,
 * plain fetches, a parent-item lookup and CRUD, it exposes routing and barcode updates and an
 * unpaged list query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
    public interface ICatalogProductOrderItemDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailsInput input);

        Task<CatalogProductOrderItemDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailDto> GetAsync(System.Guid id);

        Task<PagedResultDto<LookupDto<System.Guid?>>> GetCatalogProductOrderItemLookupAsync(LookupRequestDto input);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailDto> CreateAsync(CatalogProductOrderItemDetailCreateDto input);

        Task<CatalogProductOrderItemDetailDto> UpdateAsync(System.Guid id, CatalogProductOrderItemDetailUpdateDto input);

        /// <summary>
        /// Reuses the list-query input type instead of a dedicated one and returns no value.
        /// Callers therefore learn only that the call completed, or see it fail.
        /// </summary>
        Task UpdateRoutingAsync(GetCatalogProductOrderItemDetailsInput input);

        /// <summary>
        /// Returns nothing. The whole request travels in UpdateOrderBarcodeInput.
        /// </summary>
        Task UpdateBarcodeAsync(UpdateOrderBarcodeInput input);

        /// <summary>
        /// Takes the same input as GetListAsync but returns a plain List of plain DTOs, with no
        /// total count and no navigation properties.
        /// </summary>
        Task<List<CatalogProductOrderItemDetailDto>> GetCatalogProductOrderItemDetailsAsync(GetCatalogProductOrderItemDetailsInput input);
    }
}
