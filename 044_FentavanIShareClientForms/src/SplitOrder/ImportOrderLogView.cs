/*
 * Shows import order log records in a paged, sortable, filterable grid and lets the user save or
 * reset the grid layout. On Load, InitBindLoadAsync checks the license and localizes captions. It
 * also fetches the saved layout, wires the sort handler, binds the order-id box to a view model
 * and sets button visibility by policy, then calls Reload. Every user action (navigator paging,
 * sort change, search, reload, filter) ends in Reload. Reload builds one query from the view
 * model's Name, the grid's sort and filter expressions and the shared _page state, then binds the
 * mapped rows. _pageConfigurationDto is shared state: init loads it, layout save replaces it,
 * restore sets it to null, and Reload applies whatever it holds.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.Shared.UI;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.ImportOrderLogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public partial class ImportOrderLogView : XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IImportOrderLogAppService _importOrderLogAppService;
        private readonly IObjectMapper _objectMapper;
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Paging position shared by the navigator handler and Reload; Paged(_page) applies it to
        /// each query and its ToString builds the record-count text.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Its ViewModelType is only set during init, so Reload must cope with no view model being
        /// available yet.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext = new DevExpress.Utils.MVVM.MVVMContext();

        public ImportOrderLogView(IImportOrderLogAppService importOrderLogAppService, ILocalizationConfiguration l, IObjectMapper objectMapper, IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider applicationConfigurationProvider, DogLicenseManager dogLicenseManager, IAddDynamicButtonService addDynamicButtonService)
        {
            this._dogLicenseManager = dogLicenseManager;
            this.L = l;
            this._applicationConfigurationProvider = applicationConfigurationProvider;
            this._objectMapper = objectMapper;
            this._importOrderLogAppService = importOrderLogAppService;
            this._pageConfigurationAppService = pageConfigurationAppService;
            this._addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
        }

        private async Task InitBindLoadAsync()
        {
            await _dogLicenseManager.CheckLicenseAsync();
            txtOrderId.Properties.NullValuePrompt = L["SplitOrder::Proadmin:NAME"];
            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnFilter.InitImageAndLanguage("iShare::Permission:HighFilter", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];
            // This route key is the same one used by layout save and restore, so all three work on
            // one stored config; it must be loaded before the first Reload, which applies it.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.ImportOrderLogs");
            gridView.OptionsNotAllow();
            gridView.ColumnSortInfoCollectionChanged += GridView_ColumnSortInfoCollectionChanged;
            this.mvvmContext.ViewModelType = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.SplitOrderImportSearchViewModel);
            // Two-way link from the text box's EditValue to the view model's Name property, which
            // Reload sends as the OrderId filter.
            mvvmContext.SetBinding<TextEdit, object>(txtOrderId, c => c.EditValue, "Name");
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // The search button is a layout control and uses Visible, while the filter item is a
            // bar item and needs the BarItemVisibility enum.
            btnSearch.Visible = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrderLogs.Search");
            btnFilter.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrderLogs.Filter")
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
            // The first data load runs only after the layout config, binding and handlers are in
            // place.
            await Reload();
            _dogLicenseManager.DisplayLicenseMessage(false);
        }

        /// <summary>
        /// Sorting is done by the server: a changed sort triggers a new query whose Sorting comes
        /// from gridView.GetSortExpression().
        /// </summary>
        private async void GridView_ColumnSortInfoCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            await Reload();
        }

        private async Task Reload()
        {
            var viewmodel = this.mvvmContext.GetViewModel<Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.SplitOrderImportSearchViewModel>();
            // With no view model from the context, a fresh instance is used so the query can still
            // be built.
            if (viewmodel == null)
            {
                viewmodel = new Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.SplitOrderImportSearchViewModel();
            }
            // OrderId comes from the search box, while Sorting and FilterText come from the grid's
            // current state; Paged(_page) adds the current page to the same input.
            var importOrderLogDto = await _importOrderLogAppService.GetListAsync(new GetImportOrderLogsInput
            {
                OrderId = viewmodel.Name,
                Sorting = gridView.GetSortExpression(),
                FilterText= gridView.GetFilterExpression()
            }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ImportOrderLogDto>, IReadOnlyList<ImportOrderLogViewModel>>(importOrderLogDto.Items);
            // The localized pattern for key "iShare::Record {0} of {1}" is filled in by _page with
            // the total count, and the result is looked up through L again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], importOrderLogDto.TotalCount)];
            // The layout is re-applied after every reload, whether from paging, sorting or search.
            // It uses the config fetched during init, which save and restore keep up to date.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button tags set in the designer are "FirstPage", "PrevPage", "NextPage" and
            // "LastPage"; Actions moves _page by that tag before the new page is fetched.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs after each Reload rebinds the grid; a column with FieldName "OrderId" gets the
            // caption for key "SplitOrder::OrderId".
            foreach (var gridColumn in gridView.Columns.ToList<GridColumn>())
            {
                gridColumn.Caption = this.L[("SplitOrder::" + gridColumn.FieldName)];
            }
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await this.Reload();
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await this.Reload();
        }

        private async void btnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The break means the filter editor opens once, seeded with the first column, or not
            // at all when the grid has no columns.
            foreach (var gridColumn in this.gridView.Columns.ToList<GridColumn>())
            {
                this.gridView.ShowFilterEditor(gridColumn);
                break;
            }
            // The new filter is taken from gridView.GetFilterExpression() and sent to the server,
            // not applied only on the client.
            await this.Reload();
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The returned DTO replaces the cached one, so later reloads re-apply the layout that
            // was just saved.
            this._pageConfigurationDto = await this._pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.ImportOrderLogs",
                Config = this.gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes the stored layout on the server and clears the cache, so the next Reload
            // passes null to LoadLayoutString.
            await this._pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.ImportOrderLogs");
            this._pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Both enum columns are translated by value name: a value of Failed is shown as the
            // text for key "SplitOrder::Enum:Failed".
            if (e.Column.FieldName == "ImportOrderLogStatus")
            {
                e.DisplayText = L["SplitOrder::Enum:" + e.Value.ToString()];
            }

            if (e.Column.FieldName == "ImportOrderType")
            {
                e.DisplayText = L["SplitOrder::Enum:" + e.Value.ToString()];
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The cell value and the enum member are compared as strings, so this matches whether
            // the row holds the enum or its name; failed rows get a light red background.
            if (this.gridView.GetRowCellValue(e.RowHandle, "ImportOrderLogStatus").ToString() == ImportOrderLogStatus.Failed.ToString())
            {
                e.Appearance.BackColor = Color.FromArgb(byte.MaxValue, 193, 193);
            }
        }

        /// <summary>
        /// Load is where initialization starts, because InitBindLoadAsync awaits server calls that
        /// cannot run in the constructor.
        /// </summary>
        private async void ImportOrderLogView_Load(object sender, EventArgs e)
        {
            await this.InitBindLoadAsync();
        }
    }
}
