/*
 * Pairs a sales order id with a second delivery date, and the date may be null.
 */
using System;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class UpdateSecondDeliverDateDto
    {
        public Guid SalesOrdersId { get; set; }
        public DateTime? UpdateSecondDeliverDate { get; set; }
    }
}
