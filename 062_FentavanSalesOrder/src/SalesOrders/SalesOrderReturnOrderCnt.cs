/*
 * Pairs an order id string with a non-nullable integer count.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderReturnOrderCnt
    {
        public string OrderId { get; set; }
        public int OrderCnt { get; set; }
    }
}
