/*
 * Declares one check operation that takes an order's Guid and an OrderUpdateDto and returns an
 * OrderDto.
 */
using Fentavan.SplitOrder.Orders;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using System;

namespace Fentavan.SplitOrder.MyAuditOrders
{
    public interface IMyAuditOrderAppService : IApplicationService
    {
        Task<OrderDto> CheckAsync(Guid id, OrderUpdateDto input);
    }
}
