/*
 * Pairs a detail line's output record with its purchase order's output record, so one object
 * carries both.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.Warehouse.PurchaseOrders;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public class PurchaseOrderDetailWithNavigationPropertiesDto
    {
        public PurchaseOrderDetailDto PurchaseOrderDetail { get; set; }

        public PurchaseOrderDto PurchaseOrder { get; set; }
        
    }
}
