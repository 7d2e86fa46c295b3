/*
 * Carries only a sales order id, as a string, with no logic.
 */
namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrderQuotes
{
    public class SalesOrderQuoteCalculationsEto
    {
        public string SalesOrderId { get; set; }
    }
}
