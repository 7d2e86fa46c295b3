namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// One sales order rate.
    /// </summary>
    public class SalesOrderRateDto
    {
    }
}
