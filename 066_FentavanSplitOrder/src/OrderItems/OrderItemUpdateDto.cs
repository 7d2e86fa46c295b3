namespace Fentavan.SplitOrder.OrderItems
{
    /// <summary>
    /// An order item to update.
    /// </summary>
    public class OrderItemUpdateDto
    {
    }
}
