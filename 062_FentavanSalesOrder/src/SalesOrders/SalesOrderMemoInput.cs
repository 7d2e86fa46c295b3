namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// The memo or remark of an order to save.
    /// </summary>
    public class SalesOrderMemoInput
    {
    }
}
