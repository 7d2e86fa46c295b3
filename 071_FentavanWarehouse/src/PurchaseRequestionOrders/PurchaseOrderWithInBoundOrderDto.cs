/*
 * Pairs one PurchaseOrderDto with one InBoundOrderDto in a single result; either reference may be
 * null.
 */
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.Warehouse.InBoundOrders;
namespace Fentavan.Warehouse.PurchaseRequestionOrders
{
    public class PurchaseOrderWithInBoundOrderDto
    {
        public PurchaseOrderDto PurchaseOrder { get; set; }

        public InBoundOrderDto InBoundOrder { get; set; }
    }
}
