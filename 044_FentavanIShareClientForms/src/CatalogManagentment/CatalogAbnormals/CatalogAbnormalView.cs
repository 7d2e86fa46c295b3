/*
 * Lists abnormal records a page at a time, filters them by text, reports a scanned UPI through a
 * dialog and deletes the focused row. Every action ends in Reload, which queries the app service
 * with the current filter and the shared paging state in _page, then rebinds the grid and
 * re-localizes its captions and navigator text. Navigator clicks move _page, a query resets it to
 * page 1, and deletes or creates leave it unchanged. Load sets the button texts and
 * permission-based visibility before the first Reload runs.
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
using Fentavan.SplitOrder.CatalogAbnormals;
using Fentavan.iShare.SplitOrders;
using Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals.ViewModels;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals
{
    /// <summary>
    /// The catalogue abnormal records (Catalog.CatalogAbnormals): listed a page at a time, queried by text, a scanned
    /// part's UPI reported in CatalogAbnormalDialog, deleted (the permissions name the delete Catalog.CatalogAbnormals.Save).
    /// </summary>
    public partial class CatalogAbnormalView : XtraUserControl, ITransientDependency
    {
        private readonly ICatalogAbnormalsAppService _appService;
        private readonly ICatalogAbnormaIntergrationAppService _scanAppService;
        private readonly CatalogAbnormalDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept for the control's lifetime and read by every Reload, so the same page
        /// is reloaded after a scan, a delete or a plain reload.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public CatalogAbnormalView(ICatalogAbnormalsAppService appService, ICatalogAbnormaIntergrationAppService scanAppService, CatalogAbnormalDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _scanAppService = scanAppService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Runs after InitializeComponent, because gridControl only exists once the designer
            // code has created it.
            gridControl.SetNavigator();
        }

        private async void CatalogAbnormalView_Load(object sender, EventArgs e)
        {
            btnScan.InitImageAndLanguage("SplitOrder::Permission:Scan", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each button is hidden (Never) unless its policy is granted, and the first Reload
            // waits until both checks have finished.
            btnScan.Visibility = await Granted("Catalog.CatalogAbnormals.Scan");
            btnDelete.Visibility = await Granted("Catalog.CatalogAbnormals.Save");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box sends null rather than an empty string, and the current page
            // settings from _page are applied to the query.
            var result = await _appService.GetListAsync(new GetCatalogAbnormalsInput { FilterText = FilterText }.Paged(_page));
            // A new list is bound on each reload, so the rows from the previous page or filter are
            // replaced rather than merged.
            gridControl.DataSource = new BindingList<CatalogAbnormalDto>(result.Items.ToList());
            // Captions are set again after each rebind, using the key "SplitOrder::" plus the
            // field name; for example, a column bound to UPI looks up "SplitOrder::UPI".
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::" + column.FieldName];
            }
            // The record template is localized first, filled in by _page with the total count, and
            // the resulting text is then looked up in L again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// Only a truly empty box counts as no filter; text made only of spaces is sent as it is.
        /// </summary>
        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag is passed to _page as the paging action, and the grid is
            // then reloaded with the updated page.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search starts from the first page, so a narrower filter does not ask for a
            // page past the end of its results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            var upi = XtraInputBox.Show(L["SplitOrder::UPI"], L["SplitOrder::Permission:Scan"], "");
            // Blank or whitespace-only input ends the scan before any server call is made.
            if (string.IsNullOrWhiteSpace(upi))
            {
                return;
            }
            // The server gives the scanned part's plan, order and names; the dialog adds the fault and the count to replace.
            var model = _objectMapper.Map<CatalogAbnormalDto, CatalogAbnormalViewModel>(await _scanAppService.GetScanCatalogAbnormalListAsync(new GetCatalogAbnormalsInput { UPI = upi.Trim() }));
            // The shared dialog binds to this model object, so the values entered in the dialog
            // are written into the same object that is mapped below.
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // A record is created only when the dialog returns OK; any other result discards
                // the model.
                await _appService.CreateAsync(_objectMapper.Map<CatalogAbnormalViewModel, CatalogAbnormalCreateDto>(model));
                await Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no abnormal row is focused or the user does not confirm with
            // Yes.
            if (!(gridView.GetFocusedRow() is CatalogAbnormalDto model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes by the row's Id and then reloads the same page and filter.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
