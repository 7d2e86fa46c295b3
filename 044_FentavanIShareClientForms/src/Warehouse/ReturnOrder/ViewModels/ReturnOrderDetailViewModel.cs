namespace Fentavan.iShare.Client.Forms.Warehouse.ReturnOrder.ViewModels
{
    /// <summary>
    /// A line of a return order.
    /// </summary>
    public class ReturnOrderDetailViewModel
    {
    }
}
