/*
 * Carries two Guids, a sales order id and a user id, as one input.
 */
using System;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderTransferInput
    {
        public Guid SalesOrderId { get; set; }
        public Guid UserId { get; set; }
    }
}
