/*
 * Groups the values for closing one purchase order detail, keyed by its Guid Id; no field carries
 * a validation attribute.
 */
using System;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public class ClosePurchaseOrderDetailInput
    {
        public decimal errorCnt { get; set; }
        public string ponumber { get; set; }
        public decimal inboundCnt { get; set; }
        public string ItemCode { get; set; }
        public Guid Id { get; set; }
    }
}
