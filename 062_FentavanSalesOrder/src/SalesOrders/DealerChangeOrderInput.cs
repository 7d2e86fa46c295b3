namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// Input of changing the dealer of a whole order.
    /// </summary>
    public class DealerChangeOrderInput
    {
    }
}
