namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// The output view of one sales order.
    /// </summary>
    public class SalesOrderOutputDto
    {
    }
}
