/*
 * Declares the contract for order items. Reads come back either as navigation-properties DTOs,
 * from the paged and unpaged lists and part lookup, or as plain OrderItemDto. It also has
 * Guid-keyed CRUD, a paged lookup, and queries by one or many string order ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.OrderItems
{
    public interface IOrderItemAppService : IApplicationService
    {
        Task<PagedResultDto<OrderItemWithNavigationPropertiesDto>> GetListAsync(GetOrderItemsInput input);
        /// <summary>
        /// Same filter as GetListAsync but returns a bare List with no total count.
        /// </summary>
        Task<List<OrderItemWithNavigationPropertiesDto>> GetAllListAsync(GetOrderItemsInput input);

        Task<OrderItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OrderItemDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OrderItemDto> CreateAsync(OrderItemCreateDto input);

        Task<OrderItemDto> UpdateAsync(Guid id, OrderItemUpdateDto input);

        /// <summary>
        /// Takes a Guid and returns navigation DTOs, while the next two take string order ids and
        /// return plain OrderItemDto lists.
        /// </summary>
        Task<List<OrderItemWithNavigationPropertiesDto>> GetOrderPartAsync(Guid id);
        Task<List<OrderItemDto>> GetOrderItemListAsync(string orderId);
        Task<List<OrderItemDto>> GetOrderItemListbyOrderIdsAsync(List<string> orderIds);


    }
}
