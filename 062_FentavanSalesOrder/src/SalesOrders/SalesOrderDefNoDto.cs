namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// The task id linked to an order in the remote order table.
    /// </summary>
    public class SalesOrderDefNoDto
    {
    }
}
