using System;
using Fentavan.Warehouse.InBoundOrders;

namespace Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels
{
    /// <summary>
    /// A line of an inbound order as the scan screen lists it (from InBoundOrderDetailDto) and submits it
    /// (as InBoundOrderDetailScanDto), with the count scanned.
    /// </summary>
    public class InBoundOrderDetailViewModel
    {
        public string InBoundOrderNo { get; set; }

        public string PONumber { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string Specifications { get; set; }

        public decimal Leng { get; set; }

        public decimal Width { get; set; }

        public decimal Thk { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal PurchasePrice { get; set; }

        public string Unit { get; set; }

        public InBoundStatus Status { get; set; }

        public DateTime? InBoundDate { get; set; }

        public Guid? InBoundOrderId { get; set; }

        public decimal? PurchaseCnt { get; set; }

        public decimal? InBoundOrderCnt { get; set; }

        public string SerialNumber { get; set; }

        public decimal? ScanCnt { get; set; }

        public decimal? ErrorCnt { get; set; }
    }
}
