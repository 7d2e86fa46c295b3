/*
 * Pairs one quote status record with its sales order; both references stay null until set.
 */
namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public class SalesOrderQuoteStatusWithNavigationDto
    {
        public Fentavan.SalesOrder.SalesOrders.SalesOrderDto SalesOrder { get; set; }

        public SalesOrderQuoteStatusDto SalesOrderQuoteStatus { get; set; }
    }
}
