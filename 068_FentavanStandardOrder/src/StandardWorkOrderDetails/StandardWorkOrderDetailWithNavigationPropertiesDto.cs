/*
 * Pairs a work-order detail DTO with a StandardWorkOrderDto; each property starts null until set.
 */
using Fentavan.StandardOrder.StandardWorkOrders;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public class StandardWorkOrderDetailWithNavigationPropertiesDto
    {
        public StandardWorkOrderDetailDto StandardWorkOrderDetail { get; set; }

        public StandardWorkOrderDto StandardWorkOrder { get; set; }
    }
}
