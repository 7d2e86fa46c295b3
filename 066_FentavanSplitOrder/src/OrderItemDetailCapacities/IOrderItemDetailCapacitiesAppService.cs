/*
 * Declares the contract for order item detail capacity records. It has Guid-keyed CRUD and a
 * filtered paged list, plus a separate pool-capacity query.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderItemDetailCapacities
{
    public interface IOrderItemDetailCapacitiesAppService : IApplicationService
    {
        Task<PagedResultDto<OrderItemDetailCapacityDto>> GetListAsync(GetOrderItemDetailCapacitiesInput input);

        Task<OrderItemDetailCapacityDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderItemDetailCapacityDto> CreateAsync(OrderItemDetailCapacityCreateDto input);

        Task<OrderItemDetailCapacityDto> UpdateAsync(Guid id, OrderItemDetailCapacityUpdateDto input);

        /// <summary>
        /// Takes its own GetPoolCapacityInput instead of the list filter and returns an unpaged
        /// List.
        /// </summary>
        Task<List<OrderItemDetailCapacityDto>> GetPoolCapacityAsync(GetPoolCapacityInput input);
    }
}
