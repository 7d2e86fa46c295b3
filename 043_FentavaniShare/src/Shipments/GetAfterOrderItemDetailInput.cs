/*
 * Pairs an AfterSalesOrderNo string with OrderItemDetail entries; the list stays null until set.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Shipments
{
    public class GetAfterOrderItemDetailInput
    {
        public string AfterSalesOrderNo { get; set; }
        public List<OrderItemDetail> OrderItemDetails { get; set; }
    }
}
