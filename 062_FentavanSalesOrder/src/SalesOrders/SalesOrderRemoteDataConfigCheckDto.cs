namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// The result of checking the remote configuration linked to an order.
    /// </summary>
    public class SalesOrderRemoteDataConfigCheckDto
    {
    }
}
