namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A hardware row of an order in the design database, as the import screen's hardware grid lists it (the order item detail's fields).
    /// </summary>
    public class MetalViewModel : Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto
    {
    }
}
