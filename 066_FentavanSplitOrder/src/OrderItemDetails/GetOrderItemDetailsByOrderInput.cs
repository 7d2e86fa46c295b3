namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Query of the order item details of one order, optionally of one kind (Discriminator).
    /// </summary>
    public class GetOrderItemDetailsByOrderInput
    {
        public string OrderId { get; set; }
        public string Discriminator { get; set; }
    }
}
