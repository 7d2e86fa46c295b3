namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels
{
    /// <summary>
    /// A purchase order type.
    /// </summary>
    public class PurchaseOrderTypeViewModel
    {
    }
}
