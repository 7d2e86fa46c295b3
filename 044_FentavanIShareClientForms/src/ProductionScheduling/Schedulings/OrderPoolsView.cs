/*
 * Loads the order pool rows from IOrdersPoolService and filters them locally by the search text.
 * It binds the result to a read-only grid with localised captions. Query and Reload both run the
 * same Reload method. Reject hands the focused row to the injected OrderPoolRejectDialog and
 * reloads only after OK. PriorityColor sends the colour chosen in the combo for the focused row's
 * solution order, then reloads. The Reject and PriorityColor buttons are shown only when their
 * policies are granted, and this is checked once, on Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// The order pool (ProductionScheduling.Basic.OrderPool): the audited orders waiting for a production solution, as
    /// IOrdersPoolService gives them (OrderPoolViewModel rows with their extension and solution-order fields), queried by
    /// text; the chosen order is rejected in OrderPoolRejectDialog, and its priority colour is set through
    /// UpdateProductionSolutionOrderColourAsync.
    /// </summary>
    public partial class OrderPoolsView : XtraUserControl, ITransientDependency
    {
        private readonly IOrdersPoolService _ordersPoolService;
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        /// <summary>
        /// One injected dialog instance serves every reject, so its _orderPoolViewModels field is
        /// overwritten before each showing.
        /// </summary>
        private readonly OrderPoolRejectDialog _orderPoolRejectDialog;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public OrderPoolsView(IOrdersPoolService ordersPoolService, IProductionSolutionOrderAppService productionSolutionOrderAppService,
            OrderPoolRejectDialog orderPoolRejectDialog, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _ordersPoolService = ordersPoolService;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            _orderPoolRejectDialog = orderPoolRejectDialog;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // The combo holds the PriorityColor member names as plain strings, and the selected
            // name is the text later sent as the colour.
            cmbPriorityColor.Properties.Items.AddRange(Enum.GetNames(typeof(PriorityColor)));
        }

        private async void OrderPoolsView_Load(object sender, EventArgs e)
        {
            btnReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            btnPriorityColor.InitImageAndLanguage("ProductionScheduling::Permission:PriorityColor", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Permissions are checked only when the view loads; a button whose policy is not
            // granted gets Never and stays hidden.
            btnReject.Visibility = await Granted("ProductionScheduling.Basic.OrderPool.Reject");
            btnPriorityColor.Visibility = await Granted("ProductionScheduling.Basic.OrderPool.PriorityColor");
            await Reload();
        }

        /// <summary>
        /// Maps the policy check to a button state: Always when granted, Never otherwise.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        /// <summary>
        /// The pool's orders (none gives null), those holding the query text in their order or sales order number.
        /// </summary>
        private async Task Reload()
        {
            // The request carries an empty input, so the service is asked for the whole pool and
            // all filtering happens locally below. A null result becomes an empty list so the
            // filter still runs.
            var rows = await _ordersPoolService.GetOrderPoolViewModelsAsync(new GetOrderWithOrderExtendPropertiesInput()) ?? new List<OrderPoolViewModel>();
            var text = txtFilterText.Text;
            // Empty text keeps every row. Otherwise a row stays when its OrderId or SalesOrderNo
            // contains the text, ignoring case, so "ab" matches "XAB12". A null number is treated
            // as empty and never matches non-empty text.
            gridControl.DataSource = rows.Where(c => string.IsNullOrEmpty(text)
                || (c.OrderId ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || (c.SalesOrderNo ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            // Captions are set after binding because the grid creates its columns from the rows'
            // properties. ToList iterates over a copy of the column collection.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::OrderPool:" + column.FieldName];
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused OrderPoolViewModel row, the method does nothing.
            if (!(gridView.GetFocusedRow() is OrderPoolViewModel row))
            {
                return;
            }
            // The dialog takes a list, and here it always gets exactly the one focused row.
            _orderPoolRejectDialog._orderPoolViewModels = new List<OrderPoolViewModel> { row };
            if (_orderPoolRejectDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        /// <summary>
        /// The chosen order's solution order takes the colour chosen in the query row.
        /// </summary>
        private async void btnPriorityColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is sent unless there is a focused row, that row has a solution order id, and
            // a colour has been chosen in the combo.
            if (!(gridView.GetFocusedRow() is OrderPoolViewModel row) || row.ProductionSolutionOrderId == null || cmbPriorityColor.EditValue == null)
            {
                return;
            }
            // The colour goes as the chosen enum name's text, for a one-element list holding the
            // row's solution order id.
            await _productionSolutionOrderAppService.UpdateProductionSolutionOrderColourAsync(new List<Guid> { row.ProductionSolutionOrderId.Value }, cmbPriorityColor.EditValue.ToString());
            await Reload();
        }
    }
}
