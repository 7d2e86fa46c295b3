namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// A part detail as the copy event and the part detail DTOs share it; nothing reads one
    /// through this interface.
    /// </summary>
    public interface IOrderItemDetail
    {
    }
}
