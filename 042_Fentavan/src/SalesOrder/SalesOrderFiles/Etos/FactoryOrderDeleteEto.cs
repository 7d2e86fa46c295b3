/*
 * Carries only a factory order id string as a message payload.
 */
namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    public class FactoryOrderDeleteEto
    {
        public string OrderId { get; set; }
    }
}
