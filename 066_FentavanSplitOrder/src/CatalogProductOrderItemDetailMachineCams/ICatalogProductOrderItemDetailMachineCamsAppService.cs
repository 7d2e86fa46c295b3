/*
 * Declares CRUD for order item detail machine CAM records. Plain DTO reads and writes sit beside
 * WithNavigationProperties list and detail reads, all keyed by a Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams
{
    public interface ICatalogProductOrderItemDetailMachineCamsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailMachineCamWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailMachineCamsInput input);

        Task<CatalogProductOrderItemDetailMachineCamWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailMachineCamDto> GetAsync(System.Guid id);

        /// <summary>
        /// Lookup for the related order item detail: it takes LookupRequestDto and returns paged
        /// LookupDto entries with a nullable Guid key.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailMachineCamDto> CreateAsync(CatalogProductOrderItemDetailMachineCamCreateDto input);

        Task<CatalogProductOrderItemDetailMachineCamDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailMachineCamUpdateDto input
        );
    }
}
