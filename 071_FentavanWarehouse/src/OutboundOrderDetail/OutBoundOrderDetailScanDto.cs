/*
 * Defines a scanned outbound detail line and a small stock-detail pair of an id and a count. The
 * scan type mirrors the outbound detail fields, but its values are non-nullable and it has no Id
 * or audit fields.
 */
using Fentavan.Warehouse.OutboundOrder;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    public class OutBoundOrderDetailScanDto
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Every number, date, flag and enum here is non-nullable, so a field absent from a scan
        /// arrives as 0, false, DateTime.MinValue or the enum's zero value.
        /// </summary>
        public decimal Cnt { get; set; }
        public string Unit { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Price { get; set; }
        public bool IsOutbound { get; set; }
        public string Outbounder { get; set; }
        public DateTime OutboundDate { get; set; }
        public decimal OutboudedCnt { get; set; }
        public decimal UnOutboundCnt { get; set; }
        public Guid OutboundOrderId { get; set; }
        public string OutboundOrderNum { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 出库方式
        /// </summary>
        public BaseMateriel.OutboundMode OutboundMode { get; set; }
        public string Specifications { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public OutBoundStatus Status { get; set; }
        public string RequisitionOrder { get; set; }
        public string SerialNumber { get; set; }
    }
    /// <summary>
    /// 出库单详情库存对象
    /// </summary>
    public class OutBoundOrderDetailStockDetail
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Cnt is a decimal, so fractional quantities such as 2.5 are kept.
        /// </summary>
        public decimal Cnt { get; set; }
    }
}
