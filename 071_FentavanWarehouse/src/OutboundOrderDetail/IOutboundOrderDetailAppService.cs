/*
 * Contract for the detail lines of outbound orders. Beside Guid-keyed CRUD it offers scanning in
 * two forms: a structured scan input, and a single string from an app that yields a bool. Several
 * queries look details up by outbound order number, by order number plus requisition number, or by
 * a set of order numbers. GetOutboundOrderDetailInput is the filter for the paged list and for
 * three of the unpaged list queries.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    public interface IOutboundOrderDetailAppService : IApplicationService
    {
        Task<OutboundOrderDetailDto> GetAsync(Guid Id);
        /// <summary>
        /// Paged form of the filter that GetOutboundOrderDetailListAsync takes unpaged; the result
        /// carries a total count alongside the page of items.
        /// </summary>
        Task<PagedResultDto<OutboundOrderDetailDto>> GetListAsync(GetOutboundOrderDetailInput getOutboundOrderDetailInput);
        /// <summary>
        /// Create and update return no DTO; a caller needing the stored values reads them back with
        /// GetAsync.
        /// </summary>
        Task CreateAsync(OutboundOrderDetailCreateDto outboundOrderDetailCreateDto);
        Task UpdateAsync(Guid Id, OutboundOrderDetailUpdateDto outboundOrderDetailUpdateDto);
        Task DeletetAsync(Guid Id);

        /// <summary>
        /// 出库单扫描
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task OutBoundOrderScansAsync(OutBoundOrderDetailScanInput input);

        /// <summary>
        /// 获取出库单明细列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<OutboundOrderDetailDto>> GetOutboundOrderDetailListAsync(GetOutboundOrderDetailInput input);

        /// <summary>
        /// Returns OutBoundOrderInfoDto items rather than detail DTOs, and takes its own
        /// GetOutBoundOrderInfoInput filter instead of GetOutboundOrderDetailInput.
        /// </summary>
        Task<List<OutBoundOrderInfoDto>> GetOutBoundOrderInfoListAsync(GetOutBoundOrderInfoInput input);


        /// <summary>
        /// 通过出库单编号和领用单号获取明细表
        /// </summary>
        /// <param name="getOutboundOrderDetailInput"></param>
        /// <returns></returns>
        Task<List<OutboundOrderDetailDto>> GetOutboundOrderDetailsForReqNoumberAndCodeAsync(GetOutboundOrderDetailInput getOutboundOrderDetailInput);

        /// <summary>
        /// 通过出库单获取出库明细
        /// </summary>
        /// <param name="OutboundOrderNum"></param>
        /// <returns></returns>
        Task<List<OutboundOrderDetailDto>> GetOutboundOrderDetailsForOutboundOrderNoAsync(string OutboundOrderNum);

        /// <summary>
        /// 扫描出库单信息
        /// </summary>
        /// <param name="OutboundOrderInfo"></param>
        /// <returns></returns>
        Task<bool> OutBoundOrderScanForAppAsync(string OutboundOrderInfo);

        /// <summary>
        /// 查询出库单
        /// </summary>
        /// <param name="getOutboundOrderDetailInput"></param>
        /// <returns></returns>
        Task<List<OutboundOrderDetailDto>> GetOutboundOrderDetailsForOutboundOrderNosAsync(GetOutboundOrderDetailInput getOutboundOrderDetailInput);

    }
}
