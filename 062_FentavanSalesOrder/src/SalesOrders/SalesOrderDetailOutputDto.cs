namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// A sales order with its details, as it is handed to the NS order service.
    /// </summary>
    public class SalesOrderDetailOutputDto
    {
    }
}
