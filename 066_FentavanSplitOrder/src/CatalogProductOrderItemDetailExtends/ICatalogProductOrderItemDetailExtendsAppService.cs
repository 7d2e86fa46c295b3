/*
 * Declares CRUD for order item detail extend records. Two read shapes are offered: a plain DTO
 * from GetAsync, and the WithNavigationProperties type from the list and the detail read.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    public interface ICatalogProductOrderItemDetailExtendsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailExtendWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailExtendsInput input);

        Task<CatalogProductOrderItemDetailExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailExtendDto> GetAsync(System.Guid id);

        /// <summary>
        /// Lookup for the order item detail reference: it returns paged LookupDto entries keyed by
        /// nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailExtendDto> CreateAsync(CatalogProductOrderItemDetailExtendCreateDto input);

        Task<CatalogProductOrderItemDetailExtendDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailExtendUpdateDto input
        );
    }
}
