/*
 * Names one sales order and the workflow activity to pass manually.
 */
using System;

namespace Fentavan.SalesOrder.SalesOrders;
public class PassManuallyInput
{
    public Guid SalesOrderId { get; set; }
    public string ActivityId { get; set; }
}
