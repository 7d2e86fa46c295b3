/*
 * Lists stock counts one page at a time in a read-only grid, filtered by the text box, and lets
 * the user import counted quantities for, audit, reject or delete the focused count. Every path
 * ends in Reload, which sends the filter text and the paging state in _page to the service, maps
 * the returned items into view models for the grid, and relabels the columns and navigator text.
 * The navigator, query and reload controls change only what Reload reads. The action buttons are
 * shown only when their policy is granted on load, act on the focused row, and then reload.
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
using Fentavan.Warehouse.StockChecks;
using Fentavan.iShare.Client.Forms.Warehouse.StockCheck.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck
{
    /// <summary>
    /// The stock counts (Warehouse.StockChecks): listed a page at a time, queried by text, their counted quantities
    /// imported in StockCheckImportDialog, audited, rejected or deleted.
    /// </summary>
    public partial class StockCheckView : XtraUserControl, ITransientDependency
    {
        private readonly IStockChecksAppService _appService;
        /// <summary>
        /// A single dialog instance serves every import, so each click overwrites its
        /// _stockCheckViewModel before showing it.
        /// </summary>
        private readonly StockCheckImportDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by Reload, the navigator buttons and the query button; it lives as
        /// long as the control, so the current page survives the reloads that follow each action.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public StockCheckView(IStockChecksAppService appService, StockCheckImportDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // gridControl is created inside InitializeComponent, so SetNavigator has to come after
            // it.
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void StockCheckView_Load(object sender, EventArgs e)
        {
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnAudit.InitImageAndLanguage("Warehouse::Permission:Audit", L);
            btnReject.InitImageAndLanguage("Warehouse::Permission:Reject", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each policy is checked in turn, and a denied policy hides its button. Reload and the
            // query button have no policy check, so anyone who opens the view can list the counts.
            btnImport.Visibility = await Granted("Warehouse.StockChecks.Import");
            btnAudit.Visibility = await Granted("Warehouse.StockChecks.Audit");
            btnReject.Visibility = await Granted("Warehouse.StockChecks.Reject");
            btnDelete.Visibility = await Granted("Warehouse.StockChecks.Delete");
            await Reload();
        }

        /// <summary>
        /// Maps a granted policy to Always and a denied one to Never, the only two visibilities the
        /// load handler assigns.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Blank filter text is sent as null rather than as an empty string, and the input
            // carries the current page taken from _page.
            var result = await _appService.GetListAsync(new GetStockChecksInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // The grid gets a new BindingList on each reload, so rows focused earlier are replaced
            // by new objects.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StockCheckDto>, BindingList<StockCheckViewModel>>(result.Items);
            // Captions are reset on every reload, looked up as Warehouse::StockCheck: plus the
            // column's field name; a column bound to StockCheckCode would ask for
            // Warehouse::StockCheck:StockCheckCode.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Warehouse::StockCheck:" + column.FieldName];
            }
            // _page builds the navigator text from the localized record template and the total
            // count the service returned.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag names the paging action, which _page applies before the list is
            // read again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts again from page 1, so the filtered list is not read from a page
            // left over from earlier browsing.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is StockCheckViewModel model))
            {
                return;
            }
            _dialog._stockCheckViewModel = model;
            // The list is read again only when the dialog closes with OK.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The || short-circuits, so with no focused row no confirmation is asked; answering No
            // also leaves the count untouched.
            if (!(gridView.GetFocusedRow() is StockCheckViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Audit"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Audit and reject address the count by its StockCheckCode, while delete uses its Id.
            await _appService.AuditAsync(model.StockCheckCode);
            // If the service call throws, the reload below it does not run and the grid keeps its
            // old rows.
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is StockCheckViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.RejectStockCheckAsync(model.StockCheckCode);
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is StockCheckViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the current page again with the filter text as it now stands, without
            // resetting the page index.
            await Reload();
        }
    }
}
