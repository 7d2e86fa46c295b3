namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// An item (cabinet) of the order chosen in the split-order list.
    /// </summary>
    public class ViewItemViewModel : Fentavan.SplitOrder.OrderItems.OrderItemDto
    {
    }
}
