/*
 * Bundles six DTOs into one result: inbound order, inbound order detail, purchase order, stock,
 * stock detail and base material. Each is a separate reference that may be null.
 */
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Warehouse.PurchaseOrderDetails;
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;
using Fentavan.Intergration;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class InBoundOrderInfoDto
    {
        public InBoundOrderDto InBoundOrder { get; set; }

        public InBoundOrderDetailDto InBoundOrderDetail { get; set; }

        public PurchaseOrderDto PurchaseOrder { get; set; }

        public StockDto Stock { get; set; }

        public StockDetailDto StockDetail { get; set; }

        public BaseMaterielDto BaseMateriel { get; set; }
    }
}
