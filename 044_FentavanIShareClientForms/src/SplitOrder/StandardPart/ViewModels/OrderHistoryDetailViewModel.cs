/*
 * Reuses the audit module's order item detail view model unchanged, adding only a Guid identifier
 * property.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.ViewModels
{
    public class OrderHistoryDetailViewModel : Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels.OrderItemDetailViewModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public Guid Id { get; set; }
    }
}
