/*
 * Bundles order DTOs with a Force flag; the list stays null unless supplied.
 */
using Fentavan.SplitOrder.Orders;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.AuditOrders
{
    public class BatchAuditOrderListInput
    {
        public bool Force { get; set; }
        public List<OrderDto> OrderDtos { get; set; }
    }
}
