namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Query of order item details by their ids.
    /// </summary>
    public class GetOrderItemDetailsByIds
    {
    }
}
