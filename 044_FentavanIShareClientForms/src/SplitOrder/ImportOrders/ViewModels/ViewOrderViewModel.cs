namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A row of the split-order list: the order as the order service returns it.
    /// </summary>
    public class ViewOrderViewModel : Fentavan.SplitOrder.Orders.OrderDto
    {
    }
}
