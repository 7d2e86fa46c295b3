/*
 * Carries a batch of scanned inbound detail lines, with InBoundOrderDetailScanInput wrapping a
 * list of InBoundOrderDetailScanDto items. Each item has the detail DTO's order, item, size and
 * price fields plus ScanCnt, SHCode and SHName, and no validation attributes.
 */
using Fentavan.Warehouse.InBoundOrders;
using System;
using System.Collections.Generic;
using Fentavan.Intergration;


namespace  Fentavan.Warehouse.InBoundOrderDetails
{


    public class InBoundOrderDetailScanInput
    {
        /// <summary>
        /// Nothing here requires items, so the list may be null or empty.
        /// </summary>
        public List<InBoundOrderDetailScanDto> inBoundOrderDetailScanDtos { get; set; }
    }

    public class InBoundOrderDetailScanDto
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

        /// <summary>
        /// A nullable count of its own, separate from PurchaseCnt and InBoundOrderCnt.
        /// </summary>
        public decimal? ScanCnt { get; set; }

        public string SHCode { get; set; }

        public string SHName { get; set; }

        public decimal? ErrorCnt { get; set; }
    }
}
