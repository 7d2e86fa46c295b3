namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// An item row of an order in the design database, as the import screen's item grid lists it (the order item's fields).
    /// </summary>
    public class ItemViewModel : Fentavan.SplitOrder.OrderItems.OrderItemDto
    {
    }
}
