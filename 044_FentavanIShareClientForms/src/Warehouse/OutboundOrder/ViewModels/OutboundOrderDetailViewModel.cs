using System;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.OutboundOrder;

namespace Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels
{
    /// <summary>
    /// A line of an outbound order as the scan screen lists it (from OutboundOrderDetailDto) and submits it
    /// (as OutBoundOrderDetailScanDto), its outbound count raised by each scan.
    /// </summary>
    public class OutboundOrderDetailViewModel
    {
        public string OrderId { get; set; }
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
        public OutboundMode OutboundMode { get; set; }
        public string Specifications { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public OutBoundStatus Status { get; set; }
        public string RequisitionOrder { get; set; }
        public string SerialNumber { get; set; }
    }
}
