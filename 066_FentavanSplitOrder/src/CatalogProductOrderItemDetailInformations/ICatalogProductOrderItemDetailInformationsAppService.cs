/*
 * Declares CRUD for order item detail information records. The paged list and
 * GetWithNavigationPropertiesAsync return the WithNavigationProperties DTO, while GetAsync, create
 * and update use the plain DTO.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailInformations
{
    public interface ICatalogProductOrderItemDetailInformationsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailInformationWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailInformationsInput input);

        Task<CatalogProductOrderItemDetailInformationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailInformationDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries with nullable Guid keys for the order item detail an information
        /// record belongs to, driven by LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailInformationDto> CreateAsync(CatalogProductOrderItemDetailInformationCreateDto input);

        Task<CatalogProductOrderItemDetailInformationDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailInformationUpdateDto input
        );
    }
}
