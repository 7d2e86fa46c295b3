/*
 * Lists inbound orders of type Purchase in a grid, one page at a time, and opens QualityTestDialog
 * for the focused order. Reload is the one fetch path: it sends the filter text and the paging
 * state in _page to the app service, rebinds the grid, and refreshes the column captions and the
 * record counter. Load, navigator clicks, Query, the Reload button and a confirmed Delete each end
 * by calling it. The quality test button only hands the dialog two keys of the focused order and
 * shows it modally.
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
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse
{
    /// <summary>
    /// The inbound orders of purchased material (Warehouse.PurchaseInBoundOrders): listed a page at a time, queried
    /// by text, deleted with their lines; the chosen order's lines are quality tested in QualityTestDialog.
    /// </summary>
    public partial class PurchaseInBoundOrderView : XtraUserControl, ITransientDependency
    {
        private readonly IInBoundOrdersAppService _appService;
        /// <summary>
        /// One dialog instance is held for the life of this view. Each quality test overwrites its
        /// view model before showing it.
        /// </summary>
        private readonly QualityTestDialog _qualityTestDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept across reloads. Navigator buttons and Query change it, and Reload
        /// reads it through Paged.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public PurchaseInBoundOrderView(IInBoundOrdersAppService appService, QualityTestDialog qualityTestDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _qualityTestDialog = qualityTestDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Runs after InitializeComponent, because gridControl does not exist until that call
            // creates it.
            gridControl.SetNavigator();
        }

        private async void PurchaseInBoundOrderView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQualityTest.InitImageAndLanguage("Warehouse::Permission:QualityTest", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each button is hidden, not disabled, when its policy is not granted. Both checks
            // finish before the first Reload, so the ribbon is settled before data appears.
            btnDelete.Visibility = await Granted("Warehouse.PurchaseInBoundOrders.Delete");
            btnQualityTest.Visibility = await Granted("Warehouse.PurchaseInBoundOrders.QualityTest");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than an empty string, so the service gets
            // no filter text.
            var result = await _appService.GetListAsync(new GetInBoundOrdersInput { InBoundType = InBoundType.Purchase, FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = new BindingList<InBoundOrderDto>(result.Items.ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are looked up from keys built from each field name; for example, a
                // PONumber column gets Warehouse::InBoundOrder:PONumber. They are set after the
                // new DataSource is bound.
                column.Caption = L["Warehouse::InBoundOrder:" + column.FieldName];
            }
            // The counter text is built from _page and the total count the service reports, not
            // from the number of rows on this page.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag string tells _page which paging step to take
            // before the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query restarts at page 1, so a changed filter is not read from the page the
            // previous filter had reached.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no order row is focused or the user does not answer Yes.
            if (!(gridView.GetFocusedRow() is InBoundOrderDto model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeletePurchaseInBoundOrderInfoAsync(new GetInBoundOrdersUpdateInput { dto = model });
            // Reloads so the deleted order drops out of the grid and the total count is updated.
            await Reload();
        }

        private void btnQualityTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused order row, the dialog is not opened.
            if (!(gridView.GetFocusedRow() is InBoundOrderDto model))
            {
                return;
            }
            // Only the order number and the PO number of the focused row are passed, through the
            // dialog's field, and they must be set before ShowDialog.
            _qualityTestDialog._inBoundOrderViewModel = new InBoundOrderViewModel { InBoundOrderNo = model.InBoundOrderNo, PONumber = model.PONumber };
            // ShowDialog blocks until the dialog closes. The list is not reloaded afterwards, so
            // the grid keeps its current rows.
            _qualityTestDialog.ShowDialog();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
