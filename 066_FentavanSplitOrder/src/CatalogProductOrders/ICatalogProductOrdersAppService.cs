/*
 * Declares the service contract for catalog product orders. It offers paged and unpaged list
 * queries, fetches with or without navigation properties, a product lookup, and creation, update
 * and deletion keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    public interface ICatalogProductOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrdersInput input);

        Task<CatalogProductOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductOrderDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductOrderDto> CreateAsync(CatalogProductOrderCreateDto input);

        Task<CatalogProductOrderDto> UpdateAsync(Guid id, CatalogProductOrderUpdateDto input);

        /// <summary>
        /// Takes the same filter type as GetListAsync but returns a plain List of plain DTOs. It
        /// has no TotalCount, and its entries carry no navigation properties.
        /// </summary>
        Task<List<CatalogProductOrderDto>> GetCatalogProductOrderListAsync(GetCatalogProductOrdersInput input);
    }
}
