/*
 * Wraps a single Url string, with no validation or behaviour.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderDesignDto
    {
        public string Url { get; set; }
    }
}
