namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// An order of the current user's audit list.
    /// </summary>
    public class MyAuditOrderDto : OrderDto
    {
    }
}
