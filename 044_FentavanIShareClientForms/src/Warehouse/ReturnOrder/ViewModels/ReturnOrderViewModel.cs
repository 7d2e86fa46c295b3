namespace Fentavan.iShare.Client.Forms.Warehouse.ReturnOrder.ViewModels
{
    /// <summary>
    /// A return order.
    /// </summary>
    public class ReturnOrderViewModel
    {
    }
}
