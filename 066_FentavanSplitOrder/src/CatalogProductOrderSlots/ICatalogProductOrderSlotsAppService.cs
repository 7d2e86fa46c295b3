/*
 * Declares the service contract for catalog product order slots. Reads return either
 * with-navigation-properties DTOs or plain DTOs, and writes go through separate create and update
 * DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    public interface ICatalogProductOrderSlotsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderSlotWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderSlotsInput input);

        Task<CatalogProductOrderSlotWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductOrderSlotDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup draws its entries from order item details, the parent side, and keys them by
        /// nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductOrderSlotDto> CreateAsync(CatalogProductOrderSlotCreateDto input);

        Task<CatalogProductOrderSlotDto> UpdateAsync(Guid id, CatalogProductOrderSlotUpdateDto input);
    }
}
