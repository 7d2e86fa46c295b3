/*
 * Narrows the inherited order pool reject dialog to one order: it passes every service straight to
 * the base class, and OrderId reads and writes the base's _orderPoolViewModels list as a
 * single-item list.
 */
using System.Collections.Generic;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Orders;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 订单驳回: the order pool's reject dialog for the one order whose id the caller sets.
    /// </summary>
    public class OrderRejectDialog : OrderPoolRejectDialog
    {
        public OrderRejectDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IOrderAppService orderAppService,
            ISalesOrderAppService salesOrderAppService, IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            IAuditOrderAppService auditOrderAppService)
            : base(l, objectMapper, orderAppService, salesOrderAppService, productionSchedulingSettingAppService, auditOrderAppService)
        {
        }

        public string OrderId
        {
            // Returns null while the list is null or empty; otherwise it returns the first model's
            // id, even if the list holds several.
            get => _orderPoolViewModels?.Count > 0 ? _orderPoolViewModels[0].OrderId : null;
            // Replaces the whole list, so any orders set earlier are dropped; assigning null still
            // yields one model whose OrderId is null.
            set => _orderPoolViewModels = new List<OrderPoolViewModel> { new OrderPoolViewModel { OrderId = value } };
        }
    }
}
