namespace Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels
{
    /// <summary>
    /// A line of an inbound order.
    /// </summary>
    public class InBoundOrderDetailViewModel
    {
    }
}
