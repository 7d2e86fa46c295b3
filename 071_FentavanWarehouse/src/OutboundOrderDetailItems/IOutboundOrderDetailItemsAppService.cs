/*
 * Contract for outbound order detail items: paged and single reads that include navigation
 * properties, a plain single read, create and update returning the stored DTO, delete, and a
 * lookup over outbound order details.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public interface IOutboundOrderDetailItemsAppService : IApplicationService
    {
        Task<PagedResultDto<OutboundOrderDetailItemWithNavigationPropertiesDto>> GetListAsync(GetOutboundOrderDetailItemsInput input);

        Task<OutboundOrderDetailItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OutboundOrderDetailItemDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are nullable Guids, and the result is paged by the LookupRequestDto passed
        /// in.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOutboundOrderDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OutboundOrderDetailItemDto> CreateAsync(OutboundOrderDetailItemCreateDto input);
        Task<OutboundOrderDetailItemDto> UpdateAsync(Guid id, OutboundOrderDetailItemUpdateDto input);
    }
}
