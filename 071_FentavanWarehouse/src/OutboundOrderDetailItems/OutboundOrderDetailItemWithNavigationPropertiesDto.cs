/*
 * Pairs an outbound detail item with its outbound detail so both arrive in one object.
 */
using Fentavan.Warehouse.OutboundOrderDetail;

namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public class OutboundOrderDetailItemWithNavigationPropertiesDto
    {
        public OutboundOrderDetailItemDto OutboundOrderDetailItem { get; set; }

        public OutboundOrderDetailDto OutboundOrderDetail { get; set; }
    }
}
