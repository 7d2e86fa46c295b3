/*
 * Declares CRUD for order item detail metal records. GetAsync and the writes use the plain DTO,
 * while the paged list and the detail read return the WithNavigationProperties type.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMetals
{
    public interface ICatalogProductOrderItemDetailMetalsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailMetalWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailMetalsInput input);

        Task<CatalogProductOrderItemDetailMetalWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailMetalDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries keyed by nullable Guid for the order item detail reference,
        /// using the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailMetalDto> CreateAsync(CatalogProductOrderItemDetailMetalCreateDto input);

        Task<CatalogProductOrderItemDetailMetalDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailMetalUpdateDto input
        );
    }
}
