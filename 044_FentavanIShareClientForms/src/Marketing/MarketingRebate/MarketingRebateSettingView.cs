/*
 * Shows marketing rebate headers in a paged top grid and the detail rules of the focused header in
 * a bottom grid, each grid with its own ribbon. The Load handler localizes buttons and column
 * captions, then loads the header page. Focus changes, refresh, paging and detail edits call
 * LoadDtlDataAsync to refill the detail grid. Add and modify open injected dialogs, and only an OK
 * result reloads the matching grid. Each grid's layout is read from the page configuration service
 * on its first load, and is saved or deleted under a fixed route key.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.MarketingRebateSuppliers;
using System;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    /// <summary>
    /// 返利设置视图
    /// </summary>
    public partial class MarketingRebateSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region 构造函数 
        /// <summary>
        /// Localization lookup indexed by key strings; every caption, navigator text and
        /// notification in this view is resolved through it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IMarketingRebatesAppService _marketingRebatesAppService;
        private readonly IMarketingRebateDetailsAppService _marketingRebateDetailsAppService;
        private readonly IMarketingRebateSuppliersAppService _marketingRebateSuppliersAppService;
        /// <summary>
        /// Both dialogs are injected once and reused for every add and edit, so ShowMainDialog and
        /// ShowDtlDialog call InitData before each ShowDialog to load the current record into them.
        /// </summary>
        private readonly MarketingRebateDialog _marketingRebateDialog;
        private readonly MarketingRebateDtlDialog _marketingRebateDtlDialog;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        public MarketingRebateSettingView(
            ILocalizationConfiguration l,
            IMarketingRebatesAppService marketingRebatesAppService,
            IMarketingRebateDetailsAppService marketingRebateDetailsAppService,
            IMarketingRebateSuppliersAppService marketingRebateSuppliersAppService,
            MarketingRebateDialog marketingRebateDialog,
            MarketingRebateDtlDialog marketingRebateDtlDialog,
            IPageConfigurationAppService pageConfigurationAppService
            )
        {
            // Builds the controls and wires the designer event handlers; none of those handlers
            // run before Load, so the services assigned below are set by the time they are used.
            InitializeComponent();
            L = l;
            _marketingRebatesAppService = marketingRebatesAppService;
            _marketingRebateDetailsAppService = marketingRebateDetailsAppService;
            _marketingRebateSuppliersAppService = marketingRebateSuppliersAppService;
            _marketingRebateDialog = marketingRebateDialog;
            _marketingRebateDtlDialog = marketingRebateDtlDialog;
            _pageConfigurationAppService = pageConfigurationAppService;
        }
        #endregion

        #region 主数据、明细数据界面布局
        /// <summary>
        /// Set to true only after a saved layout has been fetched and applied, so each grid asks
        /// the server for its layout once per instance; if the fetch throws, the flag stays false
        /// and the next load tries again.
        /// </summary>
        private bool mainLoaded = false;
        private bool dtlLoaded = false;
        /// <summary>
        /// Route keys used to load, save and delete each grid's layout; the load, save and restore
        /// handlers must use the same key for a grid's layout to round-trip.
        /// </summary>
        private readonly string mainLayoutName = "MarketingRebateSettingView_MainView";
        private readonly string dtlLayoutName = "MarketingRebateSettingView_DtlView";
        #endregion

        #region 分页
        /// <summary>
        /// Paging state for the header grid: navigator buttons change it through Actions, and
        /// LoadMainDataAsync sends it with the query through Paged.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// LoadDtlDataAsync reads _pageDtl only to format the navigator text; the detail query
        /// itself carries no paging input.
        /// </summary>
        private PagedModel _pageDtl = new PagedModel();
        #endregion

        #region 加载控件
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task InitDataBindLoadAsync()
        {
            //按钮语言
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnModify.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // The Create icon comes from InitImageAndLanguage, and the caption is set on the next
            // line, after that call, so the two add buttons read as add-by-material and
            // add-by-amount.
            btnAddDtl_1.InitImageAndLanguage("iShare::Permission:Create", L);
            btnAddDtl_1.Caption = L["SplitOrder::MarketingRebateSettingView:AddByMaterial"];
            btnAddDtl_2.InitImageAndLanguage("iShare::Permission:Create", L);
            btnAddDtl_2.Caption = L["SplitOrder::MarketingRebateSettingView:AddByAmount"];
            btnModifyDtl.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDeleteDtl.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnRefreshDtl.InitImageAndLanguage("iShare::Permission:Refresh", L);
            barSubItemLayoutDtl.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutDtl.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestoreDtl.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            //列头语言
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_Main.Columns)
            {
                // Captions are looked up by the column's Name, not its FieldName, so renaming a
                // column in the designer also needs a matching localization key.
                item.Caption = L["SplitOrder::MarketingRebateSettingView:" + item.Name];
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_Detail.Columns)
            {
                item.Caption = L["SplitOrder::MarketingRebateSettingView:" + item.Name];
            }

            //序号
            gv_Main.CustomDrawRowIndicator += CustomDrawRowIndicator;
            // One handler draws the row numbers for both grids.
            gv_Detail.CustomDrawRowIndicator += CustomDrawRowIndicator;
        }

        /// <summary>
        /// async void event handler: buttons and columns are localized before the first header
        /// query, so the grid is labelled when data arrives.
        /// </summary>
        private async void MarketingRebateSettingView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
            await LoadMainDataAsync();
        }
        #endregion

        #region 加载数据
        private async System.Threading.Tasks.Task LoadMainDataAsync()
        {
            try
            {
                // Refresh is disabled while the query runs, and the finally block re-enables it
                // and hides the loading panel even when the service throws.
                btnRefresh.Enabled = false;

                gv_Main.ShowLoadingPanel();
                // Paged(_page) applies the current page state to the query; TotalCount from the
                // result feeds the record text on the next line.
                var result = await _marketingRebatesAppService.GetListAsync(new GetMarketingRebatesInput().Paged(_page));
                gc_Main.DataSource = result.Items;
                // _page.ToString fills the localized record template with TotalCount, and the
                // formatted string is then passed through L again.
                gc_Main.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];

                if (!mainLoaded)
                {
                    // The saved layout is applied after DataSource is set, on the first successful
                    // load only.
                    var pageConfig = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    gv_Main.LoadLayoutString(pageConfig.Config);
                    mainLoaded = true;
                }
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;
            }
        }

        private async System.Threading.Tasks.Task LoadDtlDataAsync()
        {
            try
            {
                btnRefreshDtl.Enabled = false;

                gv_Detail.ShowLoadingPanel();
                var rowHandle = gv_Main.FocusedRowHandle;
                // With no focused header row (negative handle) the method returns here; the
                // finally block still hides the panel and re-enables refresh, and the detail
                // DataSource is left as it was.
                if (rowHandle < 0) return;
                var dto = gv_Main.GetFocusedRow() as MarketingRebateDto;
                // Fetches every detail of the focused header by its Id in one call, with no
                // paging.
                var result = await _marketingRebateDetailsAppService.GetItemListAsync(new GetMarketingRebateDetailsInput { MarketingRebateId = dto.Id });
                // Sorted on the client by RebateDtlType and then RuleName, so rows of the same
                // type appear together in rule-name order.
                gc_Detail.DataSource = result.Items.OrderBy(x => x.RebateDtlType).ThenBy(x => x.RuleName);
                gc_Detail.EmbeddedNavigator.TextStringFormat = L[_pageDtl.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];

                if (!dtlLoaded)
                {
                    var pageConfig = await _pageConfigurationAppService.GetPageConfigAsync(dtlLayoutName);
                    gv_Detail.LoadLayoutString(pageConfig.Config);
                    dtlLoaded = true;
                }
            }
            finally
            {
                gv_Detail.HideLoadingPanel();
                btnRefreshDtl.Enabled = true;
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// Each change of focused header reloads the detail grid for the newly focused row.
        /// </summary>
        private async void gv_Main_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await LoadDtlDataAsync();
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadMainDataAsync();
        }

        private async void btnRefreshDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadDtlDataAsync();
        }

        #region 主数据
        /// <summary>
        /// A null dto opens the dialog for a new header, and a dto opens it to edit that header;
        /// the DialogResult is returned so callers reload only on OK.
        /// </summary>
        private async System.Threading.Tasks.Task<DialogResult> ShowMainDialog(MarketingRebateDto dto = null)
        {
            await _marketingRebateDialog.InitData(dto);
            var r = _marketingRebateDialog.ShowDialog();
            return r;
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var r = await ShowMainDialog();
            if (r == DialogResult.OK)
            {
                await LoadMainDataAsync();
            }
        }

        private async void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetFocusedRow gives null when no row is focused; the user gets a toast, and no
            // dialog opens.
            var dto = gv_Main.GetFocusedRow();
            if (dto == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                return;
            }
            var r = await ShowMainDialog(dto as MarketingRebateDto);
            if (r == DialogResult.OK)
            {
                await LoadMainDataAsync();
            }
        }

        /// <summary>
        /// Right-aligns the indicator text and writes 1-based numbers (handle 0 shows "1"); handles
        /// below zero are skipped and keep their default drawing.
        /// </summary>
        private void CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
            }
        }

        /// <summary>
        /// Fills the display text of computed columns, chosen by column Name; all other columns
        /// keep the text bound from their FieldName.
        /// </summary>
        private void gv_Main_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var dto = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as MarketingRebateDto;

            var fieldName = e.Column.Name;
            switch (fieldName)
            {
                case "col_CustomOrderLevel":
                    {
                        // A null OrderLevel leaves the cell's default text in place.
                        if (dto.OrderLevel == null) return;
                        e.DisplayText = L["SplitOrder::MarketingRebateDialog_RebateLevel:" + dto.OrderLevel.ToString()];
                    }
                    break;
                case "col_CustomRebateType":
                    {
                        // Joins the localized source type and time type with a comma into one
                        // cell.
                        e.DisplayText = L["SplitOrder::MarketingRebateDialog_RebateSrcType:" + dto.RebateSrcType.ToString()] + "," +
                            L["SplitOrder::MarketingRebateDialog_RebateTimeType:" + dto.RebateTimeType.ToString()];
                    }
                    break;
                case "col_CustomUpperLimit":
                    {
                        // For UpperLimitType.None only the type label is shown. Otherwise the
                        // label is followed by the LessThen text and RebateValue, with "%" added
                        // unless RebateType is ByFixed; for example, a RebateValue of 5 shows "5"
                        // for ByFixed and "5%" for any other type.
                        if (dto.UpperLimitType == UpperLimitType.None)
                        {
                            e.DisplayText = L["SplitOrder::MarketingRebateDialog_UpperLimitType:" + dto.UpperLimitType.ToString()];
                            return;
                        }
                        e.DisplayText = L["SplitOrder::MarketingRebateDialog_UpperLimitType:" + dto.UpperLimitType.ToString()] +
                            L["SplitOrder::MarketingRebateSettingView:LessThen"] + (dto.RebateType == RebateType.ByFixed ? dto.RebateValue.ToString() : dto.RebateValue.ToString() + "%");
                    }
                    break;
            }
        }

        #endregion

        #region 明细数据
        /// <summary>
        /// The dialog kind follows the row's own RebateDtlType; a null type becomes the enum's
        /// default value through GetValueOrDefault.
        /// </summary>
        private async void btnModifyDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var source = gv_Detail.GetFocusedRow();
            if (source == null)
            {
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
                return;
            }

            var dto = source as MarketingRebateDetailDto;
            var r = await ShowDtlDialog(dto.RebateDtlType.GetValueOrDefault(), dto);
            if (r == DialogResult.OK)
            {
                await LoadDtlDataAsync();
            }
        }


        /// <summary>
        /// When editing (dto given), the header id comes from the dto and no checks run. When
        /// adding, a header row must be focused, ByMaterial is refused when the header's OrderLevel
        /// is SalesOrder, and ByAmount is refused when the header already has one. Each refusal
        /// shows a toast and returns Cancel, so callers skip the reload.
        /// </summary>
        private async System.Threading.Tasks.Task<DialogResult> ShowDtlDialog(RebateDtlType dtlType, MarketingRebateDetailDto dto = null)
        {
            var marketingRebateId = dto?.MarketingRebateId;
            if (dto == null)
            {
                var main = gv_Main.GetFocusedRow();
                if (main == null)
                {
                    ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingRebateSettingView:PleaseFirstCreateMain"], L["iShare::Notification"]);
                    return DialogResult.Cancel;
                }
                var marketingRebateDto = main as MarketingRebateDto;
                if (dtlType == RebateDtlType.ByMaterial)
                {
                    if (marketingRebateDto.OrderLevel == RebateLevel.SalesOrder)
                    {
                        ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingRebateSettingView:CannotAddByMaterial"], L["iShare::Notification"]);
                        return DialogResult.Cancel;
                    }
                }
                if (dtlType == RebateDtlType.ByAmount)
                {
                    // Asks the server for existing ByAmount details of this header; any count
                    // above zero blocks the add, so each header gets at most one ByAmount detail
                    // through this dialog.
                    var dtlResult = await _marketingRebateDetailsAppService.GetItemListAsync(new GetMarketingRebateDetailsInput
                    {
                        MarketingRebateId = marketingRebateDto.Id,
                        RebateDtlType = RebateDtlType.ByAmount
                    });
                    if (dtlResult.TotalCount > 0)
                    {
                        ToastNotificationsHelper.ShowNotification(L["SplitOrder::MarketingRebateSettingView:CannotRepeatByAmount"], L["iShare::Notification"]);
                        return DialogResult.Cancel;
                    }
                }
                marketingRebateId = marketingRebateDto.Id;
            }
            // Both paths reach this point with marketingRebateId set, taken from the dto or from
            // the focused header.
            await _marketingRebateDtlDialog.InitData(marketingRebateId, dtlType, dto);
            var r = _marketingRebateDtlDialog.ShowDialog();
            return r;
        }

        /// <summary>
        /// Adds a detail by material; on OK the detail grid reloads for the focused header.
        /// </summary>
        private async void btnAddDtl_1_ItemClick(object sender, ItemClickEventArgs e)
        {
            var r = await ShowDtlDialog(RebateDtlType.ByMaterial);
            if (r == DialogResult.OK)
            {
                await LoadDtlDataAsync();
            }
        }

        /// <summary>
        /// Adds a detail by amount; ShowDtlDialog first checks that the header has none yet.
        /// </summary>
        private async void btnAddDtl_2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var r = await ShowDtlDialog(RebateDtlType.ByAmount);
            if (r == DialogResult.OK)
            {
                await LoadDtlDataAsync();
            }
        }
        #endregion

        #region 布局
        /// <summary>
        /// Deletes only the saved header layout. The grid on screen keeps its current layout, and
        /// because mainLoaded stays true this instance does not read a layout again.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Same as the header restore, for the detail grid's saved layout.
        /// </summary>
        private async void btnLayoutRestoreDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync(dtlLayoutName);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Serializes the header grid's current layout and stores it under mainLayoutName; the next
        /// new instance of the view applies it on its first load.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = mainLayoutName,
                Config = gv_Main.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Does nothing with no focused row, and deletes only after the user answers Yes. A success
        /// box is shown, then the header page reloads.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            object dto = gv_Main.GetFocusedRow();
            if (dto == null) return;
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            var d = dto as MarketingRebateDto;
            await _marketingRebatesAppService.DeleteAsync(d.Id);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadMainDataAsync();
        }

        /// <summary>
        /// Same confirm, delete and reload sequence as the header delete, applied to the focused
        /// detail row and the detail grid.
        /// </summary>
        private async void btnDeleteDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            object dto = gv_Detail.GetFocusedRow();
            if (dto == null) return;
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            var d = dto as MarketingRebateDetailDto;
            await _marketingRebateDetailsAppService.DeleteAsync(d.Id);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            await LoadDtlDataAsync();
        }
        #endregion

        #region 分页
        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button Tag set in the designer (FirstPage, PrevPage, NextPage or LastPage) tells
            // _page which way to move before the header page reloads.
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }

        private async void gc_Detail_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Moves _pageDtl and reloads; because the detail query is not paged, only the
            // navigator text reflects the change.
            _pageDtl.Actions((string)e.Button.Tag);
            await LoadDtlDataAsync();
        }

        /// <summary>
        /// The type column's text is built from a localization key ending in the enum name of the
        /// row's RebateDtlType.
        /// </summary>
        private void gv_Detail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var dto = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as MarketingRebateDetailDto;

            var fieldName = e.Column.Name;
            switch (fieldName)
            {
                case "dtlCol_CustomRebateDtlType":
                    {
                        e.DisplayText = L["SplitOrder::MarketingRebateSettingView:dtlCol_" + dto.RebateDtlType.ToString()];
                    }
                    break;

            }
        }

        /// <summary>
        /// Stores the detail grid's current layout under dtlLayoutName, the key that
        /// LoadDtlDataAsync reads on first load.
        /// </summary>
        private async void btnLayoutDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = dtlLayoutName,
                Config = gv_Detail.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        #endregion
        #endregion

        #region 加载控件
        /// <summary>
        /// Disposed in Dispose only when it is not null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketingRebateSettingView));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this.gv_Main = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.col_MarketingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomOrderLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomRebateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MapExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PriorityIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CustomUpperLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbCtrl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnModify = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlDtl = new System.Windows.Forms.Panel();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.dtlCol_CustomRebateDtlType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtlCol_RuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtlCol_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbCtrl_Detail = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddDtl_1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnModifyDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshDtl = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayoutDtl = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRestoreDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddDtl_2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            this.pnlDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gc_Main);
            this.pnlMain.Controls.Add(this.rbCtrl_Main);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(983, 284);
            this.pnlMain.TabIndex = 0;
            // 
            // gc_Main
            // 
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Main.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Main.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Main.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Main.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gc_Main.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Main_EmbeddedNavigator_ButtonClick);
            this.gc_Main.Location = new System.Drawing.Point(0, 31);
            this.gc_Main.MainView = this.gv_Main;
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.Size = new System.Drawing.Size(983, 253);
            this.gc_Main.TabIndex = 15;
            this.gc_Main.UseEmbeddedNavigator = true;
            this.gc_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Main});
            // 
            // gv_Main
            // 
            this.gv_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_MarketingName,
            this.col_StartTime,
            this.col_EndTime,
            this.col_IsEnable,
            this.col_CustomOrderLevel,
            this.col_CustomRebateType,
            this.col_MapExp,
            this.col_PriorityIndex,
            this.col_CustomUpperLimit,
            this.col_Remark});
            this.gv_Main.GridControl = this.gc_Main;
            this.gv_Main.Name = "gv_Main";
            this.gv_Main.OptionsBehavior.ReadOnly = true;
            this.gv_Main.OptionsView.ShowGroupPanel = false;
            this.gv_Main.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Main_CustomDrawCell);
            this.gv_Main.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Main_FocusedRowChanged);
            // 
            // col_MarketingName
            // 
            this.col_MarketingName.Caption = "活动名称";
            this.col_MarketingName.FieldName = "MarketingName";
            this.col_MarketingName.Name = "col_MarketingName";
            this.col_MarketingName.Visible = true;
            this.col_MarketingName.VisibleIndex = 0;
            // 
            // col_StartTime
            // 
            this.col_StartTime.Caption = "活动开始日期";
            this.col_StartTime.FieldName = "StartTime";
            this.col_StartTime.Name = "col_StartTime";
            this.col_StartTime.OptionsColumn.AllowEdit = false;
            this.col_StartTime.Visible = true;
            this.col_StartTime.VisibleIndex = 1;
            // 
            // col_EndTime
            // 
            this.col_EndTime.Caption = "活动结束日期";
            this.col_EndTime.FieldName = "EndTime";
            this.col_EndTime.Name = "col_EndTime";
            this.col_EndTime.OptionsColumn.AllowEdit = false;
            this.col_EndTime.Visible = true;
            this.col_EndTime.VisibleIndex = 2;
            // 
            // col_IsEnable
            // 
            this.col_IsEnable.Caption = "启用状态";
            this.col_IsEnable.FieldName = "IsEnable";
            this.col_IsEnable.Name = "col_IsEnable";
            this.col_IsEnable.OptionsColumn.AllowEdit = false;
            this.col_IsEnable.Visible = true;
            this.col_IsEnable.VisibleIndex = 3;
            // 
            // col_CustomOrderLevel
            // 
            this.col_CustomOrderLevel.Caption = "订单层级";
            this.col_CustomOrderLevel.FieldName = "CustomOrderLevel";
            this.col_CustomOrderLevel.Name = "col_CustomOrderLevel";
            this.col_CustomOrderLevel.OptionsColumn.AllowEdit = false;
            this.col_CustomOrderLevel.Visible = true;
            this.col_CustomOrderLevel.VisibleIndex = 4;
            // 
            // col_CustomRebateType
            // 
            this.col_CustomRebateType.Caption = "返利方式";
            this.col_CustomRebateType.FieldName = "CustomRebateType";
            this.col_CustomRebateType.Name = "col_CustomRebateType";
            this.col_CustomRebateType.OptionsColumn.AllowEdit = false;
            this.col_CustomRebateType.Visible = true;
            this.col_CustomRebateType.VisibleIndex = 5;
            // 
            // col_MapExp
            // 
            this.col_MapExp.Caption = "匹配方式";
            this.col_MapExp.FieldName = "MapExp";
            this.col_MapExp.Name = "col_MapExp";
            this.col_MapExp.OptionsColumn.AllowEdit = false;
            this.col_MapExp.Visible = true;
            this.col_MapExp.VisibleIndex = 6;
            // 
            // col_PriorityIndex
            // 
            this.col_PriorityIndex.Caption = "优先级";
            this.col_PriorityIndex.FieldName = "PriorityIndex";
            this.col_PriorityIndex.Name = "col_PriorityIndex";
            this.col_PriorityIndex.OptionsColumn.AllowEdit = false;
            this.col_PriorityIndex.Visible = true;
            this.col_PriorityIndex.VisibleIndex = 7;
            // 
            // col_CustomUpperLimit
            // 
            this.col_CustomUpperLimit.Caption = "返利上限";
            this.col_CustomUpperLimit.FieldName = "UpperLimit";
            this.col_CustomUpperLimit.Name = "col_CustomUpperLimit";
            this.col_CustomUpperLimit.OptionsColumn.AllowEdit = false;
            this.col_CustomUpperLimit.Visible = true;
            this.col_CustomUpperLimit.VisibleIndex = 8;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 9;
            // 
            // rbCtrl_Main
            // 
            this.rbCtrl_Main.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Main.ExpandCollapseItem,
            this.rbCtrl_Main.SearchEditItem,
            this.btnAdd,
            this.btnModify,
            this.btnDelete,
            this.btnRefresh,
            this.barSubItemLayout,
            this.btnLayoutRestore,
            this.btnLayout});
            this.rbCtrl_Main.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Main.MaxItemId = 9;
            this.rbCtrl_Main.Name = "rbCtrl_Main";
            this.rbCtrl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbCtrl_Main.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Main.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.rbCtrl_Main.Size = new System.Drawing.Size(983, 31);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnModify
            // 
            this.btnModify.Caption = "Modify";
            this.btnModify.Id = 2;
            this.btnModify.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnModify.ImageOptions.SvgImage")));
            this.btnModify.Name = "btnModify";
            this.btnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModify_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 6;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 7;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 8;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnModify);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // pnlDtl
            // 
            this.pnlDtl.Controls.Add(this.gc_Detail);
            this.pnlDtl.Controls.Add(this.rbCtrl_Detail);
            this.pnlDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDtl.Location = new System.Drawing.Point(0, 284);
            this.pnlDtl.Name = "pnlDtl";
            this.pnlDtl.Size = new System.Drawing.Size(983, 300);
            this.pnlDtl.TabIndex = 1;
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gc_Detail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_Detail.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gc_Detail.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gc_Detail.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gc_Detail_EmbeddedNavigator_ButtonClick);
            this.gc_Detail.Location = new System.Drawing.Point(0, 31);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(983, 269);
            this.gc_Detail.TabIndex = 16;
            this.gc_Detail.UseEmbeddedNavigator = true;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dtlCol_CustomRebateDtlType,
            this.dtlCol_RuleName,
            this.dtlCol_Remark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.ReadOnly = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Detail_CustomDrawCell);
            // 
            // dtlCol_CustomRebateDtlType
            // 
            this.dtlCol_CustomRebateDtlType.Caption = "类型";
            this.dtlCol_CustomRebateDtlType.FieldName = "CustomRebateDtlType";
            this.dtlCol_CustomRebateDtlType.Name = "dtlCol_CustomRebateDtlType";
            this.dtlCol_CustomRebateDtlType.OptionsColumn.AllowEdit = false;
            this.dtlCol_CustomRebateDtlType.Visible = true;
            this.dtlCol_CustomRebateDtlType.VisibleIndex = 0;
            // 
            // dtlCol_RuleName
            // 
            this.dtlCol_RuleName.Caption = "规则名称";
            this.dtlCol_RuleName.FieldName = "RuleName";
            this.dtlCol_RuleName.Name = "dtlCol_RuleName";
            this.dtlCol_RuleName.Visible = true;
            this.dtlCol_RuleName.VisibleIndex = 1;
            // 
            // dtlCol_Remark
            // 
            this.dtlCol_Remark.Caption = "备注";
            this.dtlCol_Remark.FieldName = "Remark";
            this.dtlCol_Remark.Name = "dtlCol_Remark";
            this.dtlCol_Remark.Visible = true;
            this.dtlCol_Remark.VisibleIndex = 2;
            // 
            // rbCtrl_Detail
            // 
            this.rbCtrl_Detail.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Detail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Detail.ExpandCollapseItem,
            this.rbCtrl_Detail.SearchEditItem,
            this.btnAddDtl_1,
            this.btnModifyDtl,
            this.btnDeleteDtl,
            this.btnRefreshDtl,
            this.barSubItemLayoutDtl,
            this.btnLayoutRestoreDtl,
            this.btnLayoutDtl,
            this.btnAddDtl_2});
            this.rbCtrl_Detail.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Detail.MaxItemId = 10;
            this.rbCtrl_Detail.Name = "rbCtrl_Detail";
            this.rbCtrl_Detail.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.rbCtrl_Detail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Detail.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.rbCtrl_Detail.Size = new System.Drawing.Size(983, 31);
            // 
            // btnAddDtl_1
            // 
            this.btnAddDtl_1.Caption = "Add";
            this.btnAddDtl_1.Id = 1;
            this.btnAddDtl_1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDtl_1.ImageOptions.SvgImage")));
            this.btnAddDtl_1.Name = "btnAddDtl_1";
            this.btnAddDtl_1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDtl_1_ItemClick);
            // 
            // btnModifyDtl
            // 
            this.btnModifyDtl.Caption = "Modify";
            this.btnModifyDtl.Id = 2;
            this.btnModifyDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnModifyDtl.ImageOptions.SvgImage")));
            this.btnModifyDtl.Name = "btnModifyDtl";
            this.btnModifyDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModifyDtl_ItemClick);
            // 
            // btnDeleteDtl
            // 
            this.btnDeleteDtl.Caption = "Delete";
            this.btnDeleteDtl.Id = 3;
            this.btnDeleteDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDtl.ImageOptions.SvgImage")));
            this.btnDeleteDtl.Name = "btnDeleteDtl";
            this.btnDeleteDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDtl_ItemClick);
            // 
            // btnRefreshDtl
            // 
            this.btnRefreshDtl.Caption = "Refresh";
            this.btnRefreshDtl.Id = 4;
            this.btnRefreshDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshDtl.ImageOptions.SvgImage")));
            this.btnRefreshDtl.Name = "btnRefreshDtl";
            this.btnRefreshDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshDtl_ItemClick);
            // 
            // barSubItemLayoutDtl
            // 
            this.barSubItemLayoutDtl.Caption = "Layout";
            this.barSubItemLayoutDtl.Id = 6;
            this.barSubItemLayoutDtl.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayoutDtl.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayoutDtl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestoreDtl),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutDtl)});
            this.barSubItemLayoutDtl.Name = "barSubItemLayoutDtl";
            // 
            // btnLayoutRestoreDtl
            // 
            this.btnLayoutRestoreDtl.Caption = "LayoutRestore";
            this.btnLayoutRestoreDtl.Id = 7;
            this.btnLayoutRestoreDtl.Name = "btnLayoutRestoreDtl";
            this.btnLayoutRestoreDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestoreDtl_ItemClick);
            // 
            // btnLayoutDtl
            // 
            this.btnLayoutDtl.Caption = "Layout";
            this.btnLayoutDtl.Id = 8;
            this.btnLayoutDtl.Name = "btnLayoutDtl";
            this.btnLayoutDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutDtl_ItemClick);
            // 
            // btnAddDtl_2
            // 
            this.btnAddDtl_2.Caption = "Add";
            this.btnAddDtl_2.Id = 9;
            this.btnAddDtl_2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDtl_2.ImageOptions.SvgImage")));
            this.btnAddDtl_2.Name = "btnAddDtl_2";
            this.btnAddDtl_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDtl_2_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAddDtl_1);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAddDtl_2);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnModifyDtl);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDeleteDtl);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRefreshDtl);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barSubItemLayoutDtl);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 284);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(983, 3);
            this.splitter1.TabIndex = 18;
            this.splitter1.TabStop = false;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // MarketingRebateSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlDtl);
            this.Controls.Add(this.pnlMain);
            this.Name = "MarketingRebateSettingView";
            this.Size = new System.Drawing.Size(983, 584);
            this.Load += new System.EventHandler(this.MarketingRebateSettingView_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            this.pnlDtl.ResumeLayout(false);
            this.pnlDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDtl;
        private DevExpress.XtraGrid.GridControl gc_Main;
        /// <summary>
        /// Header grid view; its focused row supplies the header for detail loads, edits, deletes
        /// and new details.
        /// </summary>
        private Shared.UI.GridViewEx gv_Main;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private BarButtonItem btnAdd;
        private BarButtonItem btnModify;
        private BarButtonItem btnDelete;
        private BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        /// <summary>
        /// Detail grid view, filled only by LoadDtlDataAsync.
        /// </summary>
        private Shared.UI.GridViewEx gv_Detail;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Detail;
        /// <summary>
        /// Adds a detail by material through btnAddDtl_1_ItemClick.
        /// </summary>
        private BarButtonItem btnAddDtl_1;
        private BarButtonItem btnModifyDtl;
        private BarButtonItem btnDeleteDtl;
        private BarButtonItem btnRefreshDtl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private System.Windows.Forms.Splitter splitter1;
        private BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private BarSubItem barSubItemLayoutDtl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem btnLayoutRestore;
        private BarButtonItem btnLayout;
        private BarButtonItem btnLayoutRestoreDtl;
        private BarButtonItem btnLayoutDtl;
        private DevExpress.XtraGrid.Columns.GridColumn col_MarketingName;
        private DevExpress.XtraGrid.Columns.GridColumn col_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomOrderLevel;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomRebateType;
        private DevExpress.XtraGrid.Columns.GridColumn col_MapExp;
        private DevExpress.XtraGrid.Columns.GridColumn col_PriorityIndex;
        private DevExpress.XtraGrid.Columns.GridColumn col_CustomUpperLimit;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_RuleName;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_Remark;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Adds a detail by amount through btnAddDtl_2_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAddDtl_2;
        private DevExpress.XtraGrid.Columns.GridColumn dtlCol_CustomRebateDtlType;
        #endregion
    }
}
