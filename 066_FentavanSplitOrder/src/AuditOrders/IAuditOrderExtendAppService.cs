/*
 * Declares the application-service contract for order-audit queries: a per-user order count plus
 * four paged order lists. Two of the lists return OrderDto and two return MyAuditOrderDto.
 */
using Fentavan.SplitOrder.Orders;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.AuditOrders
{
    public interface IAuditOrderExtendAppService : IApplicationService
    {
        /// <summary>
        /// 订单审核用户订单数量
        /// </summary>
        /// <returns></returns>
        Task<List<UserCountDto>> GetAuditOrderUserCountAsync();

        /// <summary>
        /// 订单审核订单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<OrderDto>> GetAuditOrderListAsync(GetAuditOrdersInput input);

        /// <summary>
        /// 订单审核我的订单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<MyAuditOrderDto>> GetMyAuditOrderListAsync(GetAuditOrdersInput input);

        /// <summary>
        /// Web counterpart of GetAuditOrderListAsync: it takes GetWebAuditOrdersInput instead of
        /// GetAuditOrdersInput but returns the same paged OrderDto shape.
        /// </summary>
        Task<PagedResultDto<OrderDto>> GetWebAuditOrderListAsync(GetWebAuditOrdersInput input);

        /// <summary>
        /// Pairs with GetWebAuditOrderListAsync the way GetMyAuditOrderListAsync pairs with
        /// GetAuditOrderListAsync.
        /// </summary>
        Task<PagedResultDto<MyAuditOrderDto>> GetWebMyAuditOrderListAsync(GetWebAuditOrdersInput input);

    }
}
