namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels
{
    /// <summary>
    /// A part of an order as the audit dialogs list it: the order item detail row of the catalogue
    /// screens.
    /// </summary>
    public class OrderItemDetailViewModel : CatalogManagentment.Catalogs.ViewModels.OrderItemDetailViewModel
    {
    }
}
