namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// Input of reallocating orders.
    /// </summary>
    public class ReAllocationInput
    {
    }
}
