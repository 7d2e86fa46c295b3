/*
 * Joins an inbound order with its related purchase order so both are returned together.
 */
using Fentavan.Warehouse.PurchaseOrders;

namespace Fentavan.Warehouse.InBoundOrders
{
    public class InBoundOrdersWithPurchaseOrderPropertiesDto
    {
        public InBoundOrderDto InBoundOrder { get; set; }
        public PurchaseOrderDto PurchaseOrder { get; set; }
    }
}
