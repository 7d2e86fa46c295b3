namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A part of the order chosen in the split-order list.
    /// </summary>
    public class ViewItemDetailViewModel : Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto
    {
    }
}
