/*
 * Shows the released production batches in a paged grid that can be filtered by text, with two
 * child controls below it. Focusing a batch reloads the work-order list with that batch's PlanNo.
 * Selecting a work order in that list reloads the details view with the work order's Id. The
 * single `_page` holds the paging state: navigator buttons move it, Query resets it to page 1, and
 * Reload keeps it. Every `Reload` ends by reloading the work orders for whichever row is focused
 * once the new page is bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.StandardOrder.StandardProductionBatches;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.ViewModel;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardWorkOrders;
using Fentavan.StandardOrder.StandardWorkOrders;
using DevExpress.XtraGrid.Views.Base;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    /// <summary>
    /// The released production batches' production state (StandardOrder.StandardProductionBatcheHistory): the released batches, listed a page at a time and queried by text; below them the chosen batch's work orders (StandardWorkOrderListView) and the chosen work order's details (StandardWorkOrderTabDetailsView).
    /// </summary>
    public partial class StandardProductionBatcheHistoryView : XtraUserControl, ITransientDependency
    {
        private readonly IStandardProductionBatchesAppService _appService;
        private readonly StandardWorkOrderListView _workOrders;
        private readonly StandardWorkOrderTabDetailsView _workOrderDetails;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept for the life of the control and read by every `Reload`, so the page
        /// stays where it is until a navigator button or Query changes it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        /// <summary>
        /// Both child views are injected, so this control only places them and wires them together.
        /// </summary>
        public StandardProductionBatcheHistoryView(IStandardProductionBatchesAppService appService, StandardWorkOrderListView workOrders, StandardWorkOrderTabDetailsView workOrderDetails, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _workOrders = workOrders;
            _workOrderDetails = workOrderDetails;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
            // The batch's work orders fill the middle, the chosen work order's details the rest.
            _workOrders.Dock = DockStyle.Top;
            // The list gets a fixed height of 220 pixels, and the details take whatever height the
            // panel has left.
            _workOrders.Height = 220;
            _workOrderDetails.Dock = DockStyle.Fill;
            // This subscription is the only link from the list to the details view; without it,
            // picking a work order would leave the details unchanged.
            _workOrders.WorkOrderSelect += WorkOrders_WorkOrderSelect;
            // WinForms docks the control added last first. The list is added second, so it claims
            // the top strip and the Fill control takes the rest. Swapping these two lines would
            // let the details fill the whole panel under the list.
            panelWorkOrders.Controls.Add(_workOrderDetails);
            panelWorkOrders.Controls.Add(_workOrders);
        }

        private async void StandardProductionBatcheHistoryView_Load(object sender, EventArgs e)
        {
            // Captions are localized before the first query, so the grid never shows the
            // designer's texts.
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The first query runs on Load rather than in the constructor.
            await Reload();
        }

        private async Task Reload()
        {
            // IsRelease = true restricts the list to released batches. The filter is null when the
            // box is empty, and `Paged(_page)` applies the current page to the request.
            var result = await _appService.GetListAsync(new GetStandardProductionBatchesInput { FilterText = Text(txtFilterText), IsRelease = true }.Paged(_page));
            // The DTOs are mapped into a `BindingList` of view models, so the grid's columns come
            // from the view model.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StandardProductionBatchDto>, BindingList<StandardProductionBatchViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are re-read after each rebind from a key built from the field name. For
                // example, a PlanNo column looks up
                // "StandardOrder::StandardProductionBatche:PlanNo".
                column.Caption = L["StandardOrder::StandardProductionBatche:" + column.FieldName];
            }
            // `_page` formats the localized "Record {0} of {1}" pattern with the total count, and
            // that result is then passed through L once more.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // Rebinding can change which batch is focused, so the work orders are refreshed to
            // match.
            await ReloadWorkOrders();
        }

        private async Task ReloadWorkOrders()
        {
            // With an empty grid there is no focused row, so `batch` is null and a null PlanNo is
            // passed on.
            var batch = gridView.GetFocusedRow() as StandardProductionBatchViewModel;
            await _workOrders.ReloadAsync(batch?.PlanNo);
        }

        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadWorkOrders();
        }

        private async void WorkOrders_WorkOrderSelect(object sender, EventArgs e)
        {
            // The handler casts the event's arguments to `FocusedRowObjectChangedEventArgs`. A Row
            // that is not a `StandardWorkOrderDto`, including null, leaves the details as they
            // are.
            if (((FocusedRowObjectChangedEventArgs)e).Row is StandardWorkOrderDto workOrder)
            {
                await _workOrderDetails.ReloadAsync(workOrder.Id);
            }
        }

        /// <summary>
        /// Turns an empty box into null so that no filter text is sent. Only "" maps to null; " "
        /// is sent as it is.
        /// </summary>
        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag string names the paging action that `_page` applies before
            // the reload.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts again from the first page, because the old page number may lie
            // beyond the new result.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the same page with whatever text is in the filter box now.
            await Reload();
        }
    }
}
