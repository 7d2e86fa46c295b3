/*
 * Groups one outbound detail, one detail item, one stock record and one stock detail, so related
 * records travel together as a single object.
 */
using Fentavan.Warehouse.OutboundOrderDetailItems;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    public  class OutBoundOrderInfoDto
    {
        public  OutboundOrderDetailDto OutboundOrderDetail { get; set; }
        public  OutboundOrderDetailItemDto OutboundOrderDetailItem { get; set; }
        public StockDto Stock { get; set; }
        public  StockDetailDto StockDetail { get; set; }
    }
}
