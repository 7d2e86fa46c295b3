/*
 * Describes one inbound order line to update: its Id, item code, new quantity and linked purchase
 * order detail.
 */
using System;

namespace Fentavan.Warehouse.InBoundOrderDetails
{
    public class UpdateInBoundOrderCnt
    {
        public Guid Id { get; set; }
        public string ItemCode { get; set; }
        public decimal? InBoundOrderCnt { get; set; }
        public Guid? PurchaseOrderDetailId { get; set; }
    }
}
