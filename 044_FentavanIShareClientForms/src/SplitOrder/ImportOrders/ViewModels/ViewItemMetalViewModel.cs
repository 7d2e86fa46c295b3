namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A hardware (metal) part of the order chosen in the split-order list.
    /// </summary>
    public class ViewItemMetalViewModel : Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto
    {
    }
}
