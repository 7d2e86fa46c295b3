/*
 * Carries a single factory code string as the whole message payload.
 */
namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    public class SalesOrderFactoryFinderEto
    {
        public string FactoryCode { get; set; }
    }
}
