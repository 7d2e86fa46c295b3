/*
 * Names one item detail by Guid, with its sales order and order ids as text.
 */
using System;

namespace Fentavan.iShare.Shipments
{
    public class OrderItemDetail
    {
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public Guid ItemDetailId { get; set; }
    }
}
