namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// Input of changing the dealer of parent and child orders.
    /// </summary>
    public class DealerChangeOrderMultiInput
    {
    }
}
