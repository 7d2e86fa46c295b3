/*
 * Request body that carries the one design id to save.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public class SaveDesignInput
    {
        public string DesignId { get; set; }
    }
}
