namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// An order being edited in the split-order dialog: the fields the order service updates.
    /// </summary>
    public class ViewOrderUpdateViewModel : Fentavan.SplitOrder.Orders.OrderUpdateDto
    {
    }
}
