/*
 * Links an order to its sales order; IsAdmitComplete starts true, so a sender that never sets it
 * reports completion.
 */
using System;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class FactoryOrderEto
    {
        public Guid? SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderId { get; set; }
        public bool IsSupplementaryOrder { get; set; }
        public bool IsAdmitComplete { get; set; } = true;

    }
}
