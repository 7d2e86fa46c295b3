namespace Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels
{
    /// <summary>
    /// An outbound order.
    /// </summary>
    public class OutboundOrderViewModel
    {
    }
}
