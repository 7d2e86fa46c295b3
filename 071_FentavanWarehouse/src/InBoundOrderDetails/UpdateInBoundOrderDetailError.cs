/*
 * Carries an error update for one inbound detail line, identified by its Id. It holds nullable
 * error fields plus InBoundOrderNo, PONumber, ItemCode and PurchaseOrderDetailId.
 */
using System;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class UpdateInBoundOrderDetailError
    {
        public Guid Id { get; set; }
        public decimal? ErrorCnt { get; set; }

        public string ErrorMsg { get; set; }

        public string ErrorAttachment { get; set; }
        public string InBoundOrderNo { get; set; } //入库单号

        public string PONumber { get; set; } //PO单号

        public string ItemCode { get; set; } //物料编号

        public System.Guid? PurchaseOrderDetailId { get; set; }
    }
}
