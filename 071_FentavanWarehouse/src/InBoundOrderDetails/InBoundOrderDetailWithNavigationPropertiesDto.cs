/*
 * Pairs an inbound order detail DTO with an InBoundOrderDto so that both travel in one result.
 */
using Fentavan.Warehouse.InBoundOrders;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class InBoundOrderDetailWithNavigationPropertiesDto
    {
        public InBoundOrderDetailDto InBoundOrderDetail { get; set; }

        public InBoundOrderDto InBoundOrder { get; set; }
    }
}
