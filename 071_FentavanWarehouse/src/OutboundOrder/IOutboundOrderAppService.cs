/*
 * Contract for outbound orders. Beside plain Guid-keyed CRUD it has a second family of Info
 * operations that audit, create, update or delete an order or delete a detail. All five take the
 * same GetOutboundOrderUpdateInput. It also offers a query for valid outbound orders and a batch
 * audit with its own input type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.OutboundOrder
{
    public interface IOutboundOrderAppService : IApplicationService
    {
        Task<OutboundOrderDto> GetAsync(Guid Id);
        Task<PagedResultDto<OutboundOrderDto>> GetListAsync(GetOutboundOrderInput getOutboundOrderInput);
        /// <summary>
        /// Create and update return a bare Task, so no stored DTO comes back to the caller.
        /// </summary>
        Task CreateAsync(OutboundOrderCreateDto outboundOrderCreateDto);
        Task UpdateAsync(Guid Id, OutboundOrderUpdateDto outboundOrderUpdateDto);
        Task DeletetAsync(Guid Id);

        /// <summary>
        /// The five Info methods share one input type, so a change to GetOutboundOrderUpdateInput
        /// reaches all of them at once.
        /// </summary>
        Task AuditOutboundOrderInfoAsync(GetOutboundOrderUpdateInput input);
        Task CreateOutboundOrderInfoAsync(GetOutboundOrderUpdateInput input);
        Task UpdateOutboundOrderInfoAsync(GetOutboundOrderUpdateInput input);
        Task DeleteOutboundOrderInfoAsync(GetOutboundOrderUpdateInput input);
        Task DeleteOutboundOrderDetailAsync(GetOutboundOrderUpdateInput input);

        /// <summary>
        /// 获取有效的出库单
        /// </summary>
        /// <returns></returns>
        Task<List<GetMaterielOutboundOrderDto>> GetOutboundOrdersAsync();

        /// <summary>
        /// 审核出库单信息
        /// </summary>
        /// <param name="auditOutboundOrderInput"></param>
        /// <returns></returns>
        Task AuditOutboundOrdersAsync(AuditOutboundOrderInput auditOutboundOrderInput);
    }
}
