/*
 * Holds two paged, sorted query inputs. The first filters outbound order details by nearly every
 * detail field, with value types made nullable so they can be left unset, and by a list of
 * outbound order numbers. The second selects outbound information by year, month and a start and
 * end time.
 */
using Fentavan.Warehouse.OutboundOrder;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class GetOutboundOrderDetailInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public decimal? Cnt { get; set; }
        public string Unit { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? Price { get; set; }
        public bool? IsOutbound { get; set; }
        public string Outbounder { get; set; }
        public DateTime? OutboundDate { get; set; }
        /// <summary>
        /// OutboudedCnt and UnOutboundCnt are separate nullable filters, and nothing here ties them
        /// to Cnt.
        /// </summary>
        public decimal? OutboudedCnt { get; set; }
        public decimal? UnOutboundCnt { get; set; }
        public Guid? OutboundOrderId { get; set; }
        public string OutboundOrderNum { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 出库方式
        /// </summary>
        public BaseMateriel.OutboundMode? OutboundMode { get; set; }
        public string Specifications { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Thk { get; set; }
        public OutBoundStatus? Status { get; set; }
        public string RequisitionOrder { get; set; }
        public string SerialNumber { get; set; }

        /// <summary>
        /// 出库单号数组
        /// </summary>
        public List<string> OutboundOrderNums { get; set; }
    }
    
    /// <summary>
    /// Paged and sorted like the detail query, but it carries its own period fields in place of
    /// detail filters.
    /// </summary>
    public  class GetOutBoundOrderInfoInput: PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 年
        /// </summary>
        public  int Year { get; set; }
        /// <summary>
        /// 月
        /// </summary>
        public  int Month { get; set; }
        /// <summary>
        /// StartTime and EndTime are non-nullable, so when omitted they bind to DateTime.MinValue,
        /// and Year and Month likewise become 0.
        /// </summary>
        public  DateTime StartTime { get; set; }
        public  DateTime EndTime { get; set; }

    }
}
