/*
 * Defines the application-service contract for shipping order status records. It offers paged
 * listing with navigation properties, reads by id, a shipping order lookup, and create, update and
 * delete through separate create and update DTOs.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.ShippingOrderStatuses
{
    public interface IShippingOrderStatusesAppService :
        IApplicationService
    {
        Task<PagedResultDto<ShippingOrderStatusWithNavigationPropertiesDto>> GetListAsync(GetShippingOrderStatusesInput input);

        Task<ShippingOrderStatusWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ShippingOrderStatusDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup results are paged and keyed by nullable Guid, sized and filtered by the
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetShippingOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ShippingOrderStatusDto> CreateAsync(ShippingOrderStatusCreateDto input);

        Task<ShippingOrderStatusDto> UpdateAsync(Guid id, ShippingOrderStatusUpdateDto input);
    }
}
