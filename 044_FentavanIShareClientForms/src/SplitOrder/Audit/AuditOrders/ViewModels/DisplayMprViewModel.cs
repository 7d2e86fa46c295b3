namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels
{
    /// <summary>
    /// A part whose machining program (MPR) the audit dialog shows.
    /// </summary>
    public class DisplayMprViewModel : Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto
    {
    }
}
