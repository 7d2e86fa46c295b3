/*
 * Lists stock records in a read-only paged grid and runs create, edit, delete, add-detail and
 * import against the stock services. Load localizes the ribbon and hides each button whose policy
 * isn't granted, then calls Reload. Reload maps the page's StockDto items into StockViewModel
 * rows, and each action that may change the list ends in Reload. The three dialogs are injected
 * once and reused, so each handler resets _IsEdit and the binding source before showing one.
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
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    /// <summary>
    /// The stock of each material (Warehouse.Stocks): listed a page at a time, queried by text, added and edited in
    /// StockDialogs, deleted; a detail of the chosen stock's item is added in StockDetailDialog; stock quantities are
    /// imported from a workbook in ImportExportStockDialog.
    /// </summary>
    public partial class StockView : XtraUserControl, ITransientDependency
    {
        private readonly IStockAppService _appService;
        /// <summary>
        /// One instance is shared by Add and Edit, so its _IsEdit and binding source are set again
        /// before each ShowDialog.
        /// </summary>
        private readonly StockDialogs _dialog;
        private readonly StockDetailDialog _detailDialog;
        private readonly ImportExportStockDialog _importDialog;
        private readonly IStockDetailsAppService _stockDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by the navigator, Query and Reload.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public StockView(IStockAppService appService, StockDialogs dialog, StockDetailDialog detailDialog, ImportExportStockDialog importDialog, IStockDetailsAppService stockDetailsAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _detailDialog = detailDialog;
            _importDialog = importDialog;
            _stockDetailsAppService = stockDetailsAppService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // InitializeComponent creates gridControl, so it must come before SetNavigator.
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void StockView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnAddDetail.InitImageAndLanguage("Warehouse::Permission:AddDetail", L);
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each awaited policy check turns a ribbon button on or off; a button whose policy
            // isn't granted gets Never and stays hidden.
            btnAdd.Visibility = await Granted("Warehouse.Stocks.Create");
            btnEdit.Visibility = await Granted("Warehouse.Stocks.Edit");
            btnDelete.Visibility = await Granted("Warehouse.Stocks.Delete");
            btnAddDetail.Visibility = await Granted("Warehouse.Stocks.AddDetail");
            btnImport.Visibility = await Granted("Warehouse.Stocks.Import");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null so no text filter applies; the page requested
            // comes from _page.
            var result = await _appService.GetListAsync(new GetStockInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // Rows are StockViewModel, not StockDto, which is why the handlers below cast the
            // focused row to StockViewModel.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StockDto>, BindingList<StockViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from the field name; for example, a column with FieldName ItemCode
                // shows the text for Warehouse::Stocks:ItemCode.
                column.Caption = L["Warehouse::Stocks:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action for _page.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts from the first page rather than the page last shown.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new StockViewModel();
            _dialog._IsEdit = false;
            // The dialog writes into this new object through the binding source; it is mapped to a
            // create DTO only on OK, and a cancel discards it unsaved.
            _dialog.bindingSource_Stock.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The list is read again after creation so the new stock appears in the grid.
                await _appService.CreateAsync(_objectMapper.Map<StockViewModel, StockCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No focused row, as in an empty grid, means no edit.
            if (!(gridView.GetFocusedRow() is StockViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog._IsEdit = true;
            _dialog.bindingSource_Stock.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<StockViewModel, StockUpdateDto>(model));
            }
            // Runs on OK and on cancel alike.
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs a focused row and a Yes answer; if either is missing, the handler returns
            // before anything is sent.
            if (!(gridView.GetFocusedRow() is StockViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeletetAsync(model.Id);
            await Reload();
        }

        private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is StockViewModel stock))
            {
                return;
            }
            // The dialog keeps the item of a new detail read-only: it is the chosen stock's.
            var model = new StockDetailViewModel { ItemCode = stock.ItemCode, ItemName = stock.ItemName, StockId = stock.Id };
            _detailDialog._IsEdit = false;
            _detailDialog.bindingSource_StockDetail.DataSource = model;
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                // The stock list is not read again after a detail is created.
                await _stockDetailsAppService.CreateStockDetailAsync(_objectMapper.Map<StockDetailViewModel, StockDetailDto>(model));
            }
        }

        private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog saves the imported rows itself.
            if (_importDialog.ShowDialog() == DialogResult.OK)
            {
                // A cancelled import leaves the grid as it was.
                await Reload();
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
