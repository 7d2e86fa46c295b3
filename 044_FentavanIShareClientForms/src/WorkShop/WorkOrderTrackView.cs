/*
 * Lists where each part of a work order stands, one page at a time, filtered by order id and UPI.
 * Load sets the localised captions and shows the synchronisation button only when the policy is
 * granted, then fetches the first page. Every other action ends in Reload. That includes paging,
 * querying, the reload button and a synchronisation confirmed with OK. Reload is the single path
 * that queries the service, maps the rows and rebinds the grid. The shared _page state decides
 * which page each Reload fetches.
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
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The work order track (WorkShop.WorkOrderTrack), where each part (UPI) of an order stands: its work order, operation, machine and status, listed a page at a time, queried by order and UPI; the chosen row's order state is synchronised in SynchronizationOrderDialog.
    /// </summary>
    public partial class WorkOrderTrackView : XtraUserControl, ITransientDependency
    {
        private readonly IWorkOrderDetailAppService _appService;
        private readonly SynchronizationOrderDialog _synchronizationOrderDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Holds the current page between reloads. The navigator moves it through Actions, and a
        /// new query sets it back to page 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public WorkOrderTrackView(IWorkOrderDetailAppService appService, SynchronizationOrderDialog synchronizationOrderDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _synchronizationOrderDialog = synchronizationOrderDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void WorkOrderTrackView_Load(object sender, EventArgs e)
        {
            btnOrderSynchronization.InitImageAndLanguage("ProductionScheduling::Permission:OrderSynchronization", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtOrderId.Text = L["ProductionScheduling::WorkOrderTrack:OrderId"];
            lbltxtUpi.Text = L["ProductionScheduling::WorkOrderTrack:Upi"];
            // When the current user lacks the OrderSynchronization policy, the button is hidden
            // instead of disabled.
            btnOrderSynchronization.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.WorkOrderTrack.OrderSynchronization") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // Empty filter boxes are sent as null, not as empty strings. Paged applies the current
            // page from _page to the query.
            var result = await _appService.GetWorkOrderDetailWithNavigationPropertiesAsync(new GetWorkOrderTrackInput { OrderId = Text(txtOrderId), Upi = Text(txtUpi) }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<WorkOrderTrackDto>, BindingList<WorkOrderTrackViewModel>>(result.Items);
            // The designer defines no columns, so the columns come from the bound view model. Each
            // caption is then looked up as ProductionScheduling::WorkOrderTrack:<FieldName> after
            // every rebind.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::WorkOrderTrack:" + column.FieldName];
            }
            // The navigator text is built from the current page and the total count the service
            // returned, not from the rows on this page.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag string tells _page which paging move to make before the same
            // filters are fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts again at page 1. Otherwise it could keep a page index past the
            // end of a smaller result.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnOrderSynchronization_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, for example an empty grid, the click does nothing.
            if (!(gridView.GetFocusedRow() is WorkOrderTrackViewModel row))
            {
                return;
            }
            // The injected dialog instance lives as long as this view and is shown again for each
            // click. Its binding source is replaced with the focused row's OrderId each time.
            _synchronizationOrderDialog.bindingSource_SynchronizationOrder.DataSource = new SynchronizationOrderViewModel { OrderId = row.OrderId };
            // Only an OK result refreshes the grid. A cancelled dialog leaves the current page as
            // it is.
            if (_synchronizationOrderDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
