/*
 * Declares CRUD for order item detail connection records. Reads return either a plain DTO or the
 * WithNavigationProperties type, and create and update return the plain DTO.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    public interface ICatalogProductOrderItemDetailConnectionsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailConnectionWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailConnectionsInput input);

        Task<CatalogProductOrderItemDetailConnectionWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailConnectionDto> GetAsync(System.Guid id);

        /// <summary>
        /// Lookup for the connected order item detail: it takes LookupRequestDto and returns paged
        /// LookupDto entries keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailConnectionDto> CreateAsync(CatalogProductOrderItemDetailConnectionCreateDto input);

        Task<CatalogProductOrderItemDetailConnectionDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailConnectionUpdateDto input
        );
    }
}
