/*
 * Declares the service contract for catalog product order items. It offers a paged list and a
 * single fetch with navigation properties, a plain fetch, creation, update and deletion by Guid,
 * and a lookup over parent orders.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItems
{
    public interface ICatalogProductOrderItemsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderItemWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemsInput input);

        Task<CatalogProductOrderItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductOrderItemDto> GetAsync(Guid id);

        /// <summary>
        /// Pages parent order entries keyed by nullable Guid, for choosing an item's order.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductOrderItemDto> CreateAsync(CatalogProductOrderItemCreateDto input);

        Task<CatalogProductOrderItemDto> UpdateAsync(Guid id, CatalogProductOrderItemUpdateDto input);
    }
}
