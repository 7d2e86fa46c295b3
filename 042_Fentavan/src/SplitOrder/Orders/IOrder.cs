namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// An order as the order copy event and the order DTOs share it; nothing reads an order
    /// through this interface.
    /// </summary>
    public interface IOrder
    {
    }
}
