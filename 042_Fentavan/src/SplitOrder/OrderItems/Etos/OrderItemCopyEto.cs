namespace Fentavan.SplitOrder.OrderItems.Etos
{
    /// <summary>
    /// One order item in the item lists of OrderEto and OrderPackingEto.
    /// </summary>
    public class OrderItemCopyEto
    {
    }
}
