namespace Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels
{
    /// <summary>
    /// An item of an outbound order line.
    /// </summary>
    public class OutboundOrderDetailItemViewModel
    {
    }
}
