/*
 * Contract for engineer order items. Reads return an item with or without navigation data, and a
 * paged lookup of orders serves for choosing the link. A second paged query over the same input
 * returns bare item records.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.EngineerOrderItems
{
    public interface IEngineerOrderItemsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderItemWithNavigationPropertiesDto>> GetListAsync(GetEngineerOrderItemsInput input);

        Task<EngineerOrderItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOrderItemDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries carry nullable Guid ids.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderItemDto> CreateAsync(EngineerOrderItemCreateDto input);

        Task<EngineerOrderItemDto> UpdateAsync(Guid id, EngineerOrderItemUpdateDto input);
        /// <summary>
        /// 订单详情
        /// </summary>
        Task<PagedResultDto<EngineerOrderItemDto>> GetOrderItemListAsync(GetEngineerOrderItemsInput input);
    }
}
