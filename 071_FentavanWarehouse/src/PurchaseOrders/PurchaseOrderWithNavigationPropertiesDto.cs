/*
 * Pairs a purchase order's output record with its purchase order type record, so one object
 * carries both.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Warehouse.PurchaseOrderTypes;

namespace Fentavan.Warehouse.PurchaseOrders
{
    public class PurchaseOrderWithNavigationPropertiesDto
    {
        public PurchaseOrderDto PurchaseOrder { get; set; }

        public PurchaseOrderTypeDto PurchaseOrderType { get; set; }
        
    }
}
