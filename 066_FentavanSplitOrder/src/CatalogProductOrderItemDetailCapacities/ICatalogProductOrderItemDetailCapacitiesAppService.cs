/*
 * Declares CRUD for order item detail capacity records. GetAsync returns a plain DTO, while the
 * paged list and GetWithNavigationPropertiesAsync return the WithNavigationProperties type; both
 * take the same Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    public interface ICatalogProductOrderItemDetailCapacitiesAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailCapacityWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailCapacitiesInput input);

        Task<CatalogProductOrderItemDetailCapacityWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailCapacityDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries with a nullable Guid key for the parent order item detail, using
        /// the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailCapacityDto> CreateAsync(CatalogProductOrderItemDetailCapacityCreateDto input);

        Task<CatalogProductOrderItemDetailCapacityDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailCapacityUpdateDto input
        );
    }
}
