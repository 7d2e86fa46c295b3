namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels
{
    /// <summary>
    /// One line of the warehouse's occupation comparison of an order (its message split at ';'),
    /// as the order-for-warehouse dialog lists it.
    /// </summary>
    public class OrderForWarehouseViewModel
    {
        public string Data { get; set; }
    }
}
