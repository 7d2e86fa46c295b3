/*
 * Declares the contract for order statuses. It has Guid-keyed CRUD, a paged list returning
 * navigation-properties DTOs and a paged lookup, plus two unpaged reads returning plain
 * OrderStatusDto lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.OrderStatuses
{
    public interface IOrderStatusAppService : IApplicationService
    {
        Task<PagedResultDto<OrderStatusWithNavigationPropertiesDto>> GetListAsync(GetOrderStatusesInput input);

        Task<OrderStatusWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OrderStatusDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OrderStatusDto> CreateAsync(OrderStatusCreateDto input);

        Task<OrderStatusDto> UpdateAsync(Guid id, OrderStatusUpdateDto input);

        /// <summary>
        /// Pages by explicit pageIndex and pageSize ints instead of a paged input DTO, and returns
        /// a List with no total count.
        /// </summary>
        Task<List<OrderStatusDto>> GetOrderKanbanAsync(int pageIndex,int pageSize);

        /// <summary>
        /// Uses the same filter as GetListAsync but returns an unpaged List of plain
        /// OrderStatusDto.
        /// </summary>
        Task<List<OrderStatusDto>> GetOrderListAsync(GetOrderStatusesInput input);
    }
}
