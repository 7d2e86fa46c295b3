/*
 * Declares CRUD for catalog product order hole records. The list and detail reads return the
 * WithNavigationProperties DTO, while GetAsync and the writes use the plain DTO.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderHoles
{
    public interface ICatalogProductOrderHolesAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderHoleWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderHolesInput input);

        Task<CatalogProductOrderHoleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderHoleDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries keyed by nullable Guid for the order item detail reference,
        /// driven by LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderHoleDto> CreateAsync(CatalogProductOrderHoleCreateDto input);

        Task<CatalogProductOrderHoleDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderHoleUpdateDto input
        );
    }
}
