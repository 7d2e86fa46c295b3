namespace Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels
{
    /// <summary>
    /// A line of an outbound order.
    /// </summary>
    public class OutboundOrderDetailViewModel
    {
    }
}
