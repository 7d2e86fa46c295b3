/*
 * Declares the service contract for catalog products. Besides CRUD and a catalog lookup, it offers
 * an unpaged navigation-aware list and several operations that return no value: order import, a
 * business event run by string order id, and routing generation. It also offers a catalog change
 * that returns the updated product.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public interface ICatalogProductsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductsInput input);

        Task<CatalogProductWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductDto> CreateAsync(CatalogProductCreateDto input);

        Task<CatalogProductDto> UpdateAsync(Guid id, CatalogProductUpdateDto input);

        /// <summary>
        /// Returns every match as a List of with-navigation-properties DTOs, with no TotalCount.
        /// </summary>
        Task<List<CatalogProductWithNavigationPropertiesDto>> GetCatalogProductListAsync(GetCatalogProductsInput input);

        /// <summary>
        /// Shares its input type with GenerateRoutingAsync.
        /// </summary>
        Task ImportCatalogProductOrderAsync(GetCatalogProductsOrderInput input);

        /// <summary>
        /// Takes the order id as a string, not a Guid.
        /// </summary>
        Task ExecuteBusinessEventAsync(string orderId);

        /// <summary>
        /// Returns no value, so callers get no result back, only completion or an exception.
        /// </summary>
        Task GenerateRoutingAsync(GetCatalogProductsOrderInput input);
        /// <summary>
        /// Unlike the other operations, this returns the product DTO.
        /// </summary>
        Task<CatalogProductDto> ChangeCatalogAsync(GetCatalogProductChangeCatalogInput input);
    }
}
