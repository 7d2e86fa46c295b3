namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A part row of an order in the design database, as the import screen's part grid lists it (the order item detail's fields).
    /// </summary>
    public class ItemDetailViewModel : Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto
    {
    }
}
