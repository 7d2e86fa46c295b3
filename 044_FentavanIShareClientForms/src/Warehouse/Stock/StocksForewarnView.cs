/*
 * Shows stock rows flagged by the stock service's forewarn query in a read-only grid and lets the
 * user turn selected rows into purchase requirement lines. On Load, InitDataBindLoadAsync
 * localizes the ribbon and column captions, adds custom buttons, shows the purchase button only if
 * the policy is granted, fetches the saved grid layout and then calls Reload. Reload fetches the
 * rows, maps them to view models, fills in storehouse and department data, binds them and
 * reapplies the layout. _pageConfigurationDto is the shared layout state: set at init, replaced by
 * Layout and set to null by LayoutRestore. Selected rows go to the injected dialog, and an OK
 * result reloads the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.Stock;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    /// <summary>
    /// ITransientDependency registers the control with ABP's container as transient, so each
    /// resolve builds a new view with its own injected services and dialog.
    /// </summary>
    public class StocksForewarnView : XtraUserControl, ITransientDependency
    {
        private readonly IGridViewHelpService _gridViewHelpService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private IStockAppService _stockAppService;
        /// <summary>
        /// One dialog instance is injected and reused on every click, and its two lists are
        /// overwritten before each showing.
        /// </summary>
        private PurchaseRequirementsDialog _purchaseRequirementsDialog;
        /// <summary>
        /// Holds the last fetched or saved grid layout, and is null after a layout restore, in
        /// which case Reload passes a null layout string to the grid.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private System.ComponentModel.IContainer components;
        public StocksForewarnView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IStockAppService stockAppService,
            PurchaseRequirementsDialog purchaseRequirementsDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService,
            IBaseMaterielAppService baseMaterielAppService,
            IGridViewHelpService gridViewHelpService)
        {
            _gridViewHelpService = gridViewHelpService;
            _baseMaterielAppService = baseMaterielAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _purchaseRequirementsDialog = purchaseRequirementsDialog;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            L = l;
            _stockAppService = stockAppService;
            _addDynamicButtonService = addDynamicButtonService;
            // InitializeComponent builds the ribbon and grid and wires the Load handler that
            // starts data loading.
            InitializeComponent();
        }
        /// <summary>
        /// Called from the Load handler and runs in a fixed order: captions first, then dynamic
        /// buttons, then the permission check, then the layout fetch, and Reload last so the
        /// fetched layout is available when rows are bound.
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {
            _purchaseRequirementsDialog.Text = L["Warehouse::Permission:PurchaseRequestionOrders"];
            this.btnHelp.InitImageAndLanguage("iShare::Permission:Help2", L);
            this.btnGeneratePurchaseRequirements.InitImageAndLanguage("Warehouse::Permission:GeneratePurchaseRequirements", L);
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.barButtonItem2.InitImageAndLanguage("iShare::Permission:Search", L);
            this.btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            this.btnHelp.InitImageAndLanguage("iShare::Permission:Help2", L);
            // The caption is cleared after localization, so only the help image shows.
            this.btnHelp.Caption = "";
            this.btn_ViewAttachment.InitImageAndLanguage("Warehouse::Permission:ViewAttachment", L);
            // Caption keys are built from each column's FieldName, so the column bound to
            // SafetyStock gets the text for "Warehouse::Stocks:SafetyStock" and gridColumn2 gets
            // the text for "Warehouse::Stocks:DepartmentName".
            foreach (var c in this.gridView1.Columns.ToList())
            {
                c.Caption = L["Warehouse::Stocks:" + c.FieldName];
            }
            this.gridView1.OptionsReadOnly();
            // The same route key is used for the page configuration fetch, save and delete below.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("Warehouse.StocksForewarn", this.ribbonPage2, this.gridView1);
            // The button is shown only when the policy check returns true and is hidden otherwise.
            this.btnGeneratePurchaseRequirements.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.StocksForewarn.GeneratePurchaseRequirements")
            ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Warehouse.StocksForewarn");

            await Reload();
        }

        /// <summary>
        /// Rebuilds the grid's data from the server on each call, then reapplies the stored layout.
        /// </summary>
        private async Task Reload()
        {
            var output = await _stockAppService.GetStocksForewarnAsync();
            var stocks = _objectMapper.Map<List<StockDto>, List<StockViewModel>>(output).ToList();
            List<BaseMaterielDto> baseMaterielDtos = new List<BaseMaterielDto>();
            // With no rows the material lookup is skipped, and the grid is bound to the empty
            // list.
            if (stocks != null && stocks.Count > 0)
            {
                var codes = new List<string>();
                stocks.ForEach(d => { codes.Add(d.ItemCode); });
                // Codes are de-duplicated before the lookup, so rows with item codes A, A and B
                // request only A and B.
                codes = codes.Distinct().ToList();
                baseMaterielDtos = await _baseMaterielAppService.GetBaseMaterielsForCodesAsync(new BaseMaterielsForCodesInput() { Codes = codes });
                stocks.ForEach(x =>
                {
                    if (x.Storehouse != null)
                    {
                        // The row's Name is replaced with the storehouse name only when a
                        // storehouse is attached; otherwise the mapped value stays.
                        x.Name = x.Storehouse!.Name;
                    }
                    // Matches by item code with a linear search per row. If the result holds the
                    // same code twice, the first entry wins. A row with no match keeps its mapped
                    // department fields.
                    var baseMateriel = baseMaterielDtos.FirstOrDefault(d => d.Code == x.ItemCode);
                    if (baseMateriel != null)
                    {
                        x.DepartmentCode = baseMateriel.DepartmentCode;
                        x.DepartmentName = baseMateriel.DepartmentName;
                    }
                });
            }

            this.gridControl1.DataSource = stocks;
            // The layout is applied after the data source is set, so every reload reapplies the
            // page config fetched in InitDataBindLoadAsync or last saved or restored.
            this.gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay covers the view while data loads, and the finally block closes it even
            // if Reload throws.
            IOverlaySplashScreenHandle? handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await Reload();
            }
            finally
            {
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The return inside the loop means the filter editor opens for the first column in the
            // collection only, and nothing happens if there are no columns. The designer sets this
            // button to Never visible, and InitDataBindLoadAsync does not change that.
            foreach (var c in this.gridView1.Columns.ToList())
            {
                this.gridView1.ShowFilterEditor(c);
                return;
            }
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the grid's current layout string under the route key and keeps the returned
            // DTO, so later reloads reapply this layout.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "Warehouse.StocksForewarn",
                Config = this.gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"]!, L["iShare::Notification"]!);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This removes the saved layout on the server. The grid keeps its current layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.StocksForewarn");
            // After this, Reload passes a null layout until a layout is saved again.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"]!, L["iShare::Notification"]!);

        }

        private async void btnGeneratePurchaseRequirements_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay is shown before the selection check, so the empty-selection path must
            // close it itself because the try block starts later.
            IOverlaySplashScreenHandle? handle = SplashScreenManager.ShowOverlayForm(this);
            var rows = this.gridView1.GetSelectedRows();
            if (!rows.Any())
            {
                SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            var stockViewModels = new List<StockViewModel>();
            var purchaseRequestionOrderDetailViewModels = new List<PurchaseRequestionOrderDetailViewModel>();
            // Each selected row handle yields one detail line with quantity 0 and an arrival date
            // seven days from now at midnight. For example, a click on day X at 15:00 gives X+7 at
            // 00:00. Both lists are filled in the same order, so index i in each refers to the
            // same row.
            rows.ToList().ForEach(x =>
            {
                var stockViewModel = this.gridView1.GetRow(x) as StockViewModel;
                var purchaseRequestionOrderDetailViewModel = new PurchaseRequestionOrderDetailViewModel()
                {
                    ItemCode = stockViewModel!.ItemCode,
                    ItemName = stockViewModel.ItemName,
                    ItemType = stockViewModel.ItemTypeDesc,
                    MaterialSpecification = stockViewModel.Specifications,
                    PurchaseQty = 0,
                    ArrivalDate = DateTime.Now.AddDays(7).Date
                };
                purchaseRequestionOrderDetailViewModels.Add(purchaseRequestionOrderDetailViewModel);


                stockViewModels.Add(stockViewModel);
            });
            try
            {
            if (purchaseRequestionOrderDetailViewModels.Count > 0)
            {
                // Both lists are assigned before the dialog's Reload and ShowDialog calls.
                _purchaseRequirementsDialog.StockViewModellist = stockViewModels;
                _purchaseRequirementsDialog.PurchaseRequestionOrderDetailViewModellist = purchaseRequestionOrderDetailViewModels;
                _purchaseRequirementsDialog.Reload();
                // ShowDialog is modal, and the grid is refreshed only when the dialog returns OK.
                // The overlay stays up until the finally block closes it.
                if (_purchaseRequirementsDialog.ShowDialog() == DialogResult.OK)
                {
                    await Reload();
                }
            }
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Load is wired in InitializeComponent, so all data initialization starts when the control
        /// first loads.
        /// </summary>
        private async void StocksForewarnView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Because the designer enables row multi-select, each click toggles that row in or out
            // of the selection without modifier keys, and this builds the set that Generate
            // Purchase Requirements reads.
            if (this.gridView1.IsRowSelected(e.RowHandle)) // 判断当前行是否选中
            {
                this.gridView1.UnselectRow(e.RowHandle); // 取消当前行的选中状态
            }
            else
            {
                this.gridView1.SelectRow(e.RowHandle); // 选中当前行
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new help window is created on each click, sized from this control's width and the
            // ribbon's height, and shown non-modally.
            StockForewarnDocument stockForewarnDocument = new StockForewarnDocument(this.Width, this.ribbonControl2.Height);
            stockForewarnDocument.Show();
        }

        private async void btn_ViewAttachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StocksForewarnView));
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnGeneratePurchaseRequirements = new DevExpress.XtraBars.BarButtonItem();
            btnReload = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            btnHelp = new DevExpress.XtraBars.BarButtonItem();
            btn_ViewAttachment = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            ItemTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            Specifications = new DevExpress.XtraGrid.Columns.GridColumn();
            InventoryNum = new DevExpress.XtraGrid.Columns.GridColumn();
            SafetyStock = new DevExpress.XtraGrid.Columns.GridColumn();
            HandInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            PurchaseInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            WHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            WHName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)ribbonControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl2
            // 
            ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl2.ExpandCollapseItem.Id = 0;
            ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl2.ExpandCollapseItem, ribbonControl2.SearchEditItem, btnGeneratePurchaseRequirements, btnReload, barButtonItem2, btnLayout, btnLayoutRestore, btnHelp, btn_ViewAttachment });
            ribbonControl2.Location = new System.Drawing.Point(0, 0);
            ribbonControl2.MaxItemId = 14;
            ribbonControl2.Name = "ribbonControl2";
            ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            ribbonControl2.Size = new System.Drawing.Size(1086, 31);
            ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnGeneratePurchaseRequirements
            // 
            btnGeneratePurchaseRequirements.Caption = "GeneratePurchaseRequirements";
            btnGeneratePurchaseRequirements.Id = 1;
            btnGeneratePurchaseRequirements.ImageOptions.SvgImage = Resources.生成采购单;
            btnGeneratePurchaseRequirements.Name = "btnGeneratePurchaseRequirements";
            btnGeneratePurchaseRequirements.ItemClick += btnGeneratePurchaseRequirements_ItemClick;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += btnReload_ItemClick;
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Search";
            barButtonItem2.Id = 9;
            barButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.Image");
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem2.ItemClick += barButtonItem2_ItemClick;
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 10;
            btnLayout.ImageOptions.Image = Resources.tablelayout_32x32;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += btnLayout_ItemClick;
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 11;
            btnLayoutRestore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += btnLayoutRestore_ItemClick;
            // 
            // btnHelp
            // 
            btnHelp.Caption = "Help";
            btnHelp.Id = 12;
            btnHelp.ImageOptions.Image = Resources.注释;
            btnHelp.Name = "btnHelp";
            btnHelp.ItemClick += btnHelp_ItemClick;
            // 
            // btn_ViewAttachment
            // 
            btn_ViewAttachment.Caption = "ViewAttachment";
            btn_ViewAttachment.Id = 13;
            btn_ViewAttachment.ImageOptions.Image = Resources.OpenSmall;
            btn_ViewAttachment.Name = "btn_ViewAttachment";
            btn_ViewAttachment.ItemClick += btn_ViewAttachment_ItemClick;
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup8, ribbonPageGroup9, ribbonPageGroup1 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(btnGeneratePurchaseRequirements);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(btnReload);
            ribbonPageGroup9.ItemLinks.Add(barButtonItem2);
            ribbonPageGroup9.ItemLinks.Add(btnLayout);
            ribbonPageGroup9.ItemLinks.Add(btnLayoutRestore);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            ribbonPageGroup1.ItemLinks.Add(btnHelp);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 31);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbonControl2;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1086, 570);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ItemCode, ItemName, ItemTypeDesc, Specifications, InventoryNum, SafetyStock, HandInventory, PurchaseInventory, WHCode, WHName, gridColumn1, gridColumn2 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowClick += gridView1_RowClick;
            // 
            // ItemCode
            // 
            ItemCode.Caption = "ItemCode";
            ItemCode.FieldName = "ItemCode";
            ItemCode.Name = "ItemCode";
            ItemCode.OptionsColumn.AllowEdit = false;
            ItemCode.OptionsColumn.AllowFocus = false;
            ItemCode.OptionsColumn.ReadOnly = true;
            ItemCode.Visible = true;
            ItemCode.VisibleIndex = 1;
            // 
            // ItemName
            // 
            ItemName.Caption = "ItemName";
            ItemName.FieldName = "ItemName";
            ItemName.Name = "ItemName";
            ItemName.Visible = true;
            ItemName.VisibleIndex = 2;
            // 
            // ItemTypeDesc
            // 
            ItemTypeDesc.Caption = "ItemTypeDesc";
            ItemTypeDesc.FieldName = "ItemTypeDesc";
            ItemTypeDesc.Name = "ItemTypeDesc";
            ItemTypeDesc.Visible = true;
            ItemTypeDesc.VisibleIndex = 3;
            // 
            // Specifications
            // 
            Specifications.Caption = "Specifications";
            Specifications.FieldName = "Specifications";
            Specifications.Name = "Specifications";
            Specifications.Visible = true;
            Specifications.VisibleIndex = 4;
            // 
            // InventoryNum
            // 
            InventoryNum.Caption = "InventoryNum";
            InventoryNum.FieldName = "InventoryNum";
            InventoryNum.Name = "InventoryNum";
            InventoryNum.OptionsColumn.AllowEdit = false;
            InventoryNum.OptionsColumn.AllowFocus = false;
            InventoryNum.OptionsColumn.ReadOnly = true;
            InventoryNum.Visible = true;
            InventoryNum.VisibleIndex = 5;
            // 
            // SafetyStock
            // 
            SafetyStock.Caption = "SafetyStock";
            SafetyStock.FieldName = "SafetyStock";
            SafetyStock.Name = "SafetyStock";
            SafetyStock.OptionsColumn.AllowEdit = false;
            SafetyStock.OptionsColumn.AllowFocus = false;
            SafetyStock.OptionsColumn.ReadOnly = true;
            SafetyStock.Visible = true;
            SafetyStock.VisibleIndex = 6;
            // 
            // HandInventory
            // 
            HandInventory.Caption = "HandInventory";
            HandInventory.FieldName = "HandInventory";
            HandInventory.Name = "HandInventory";
            HandInventory.OptionsColumn.AllowEdit = false;
            HandInventory.OptionsColumn.AllowFocus = false;
            HandInventory.OptionsColumn.ReadOnly = true;
            HandInventory.Visible = true;
            HandInventory.VisibleIndex = 7;
            // 
            // PurchaseInventory
            // 
            PurchaseInventory.Caption = "PurchaseInventory";
            PurchaseInventory.FieldName = "PurchaseInventory";
            PurchaseInventory.Name = "PurchaseInventory";
            PurchaseInventory.OptionsColumn.AllowEdit = false;
            PurchaseInventory.OptionsColumn.AllowFocus = false;
            PurchaseInventory.OptionsColumn.ReadOnly = true;
            PurchaseInventory.Visible = true;
            PurchaseInventory.VisibleIndex = 8;
            // 
            // WHCode
            // 
            WHCode.Caption = "WHCode";
            WHCode.FieldName = "WHCode";
            WHCode.Name = "WHCode";
            WHCode.OptionsColumn.AllowEdit = false;
            WHCode.OptionsColumn.AllowFocus = false;
            WHCode.OptionsColumn.ReadOnly = true;
            WHCode.Visible = true;
            WHCode.VisibleIndex = 10;
            // 
            // WHName
            // 
            WHName.Caption = "WHName";
            WHName.FieldName = "WHName";
            WHName.Name = "WHName";
            WHName.OptionsColumn.AllowEdit = false;
            WHName.OptionsColumn.AllowFocus = false;
            WHName.OptionsColumn.ReadOnly = true;
            WHName.Visible = true;
            WHName.VisibleIndex = 11;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Preoccupancy";
            gridColumn1.FieldName = "Preoccupancy";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 9;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn2";
            gridColumn2.FieldName = "DepartmentName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 12;
            // 
            // StocksForewarnView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Controls.Add(ribbonControl2);
            Name = "StocksForewarnView";
            Size = new System.Drawing.Size(1086, 601);
            Load += StocksForewarnView_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnGeneratePurchaseRequirements;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Each column's FieldName binds it to a StockViewModel property and also forms its caption
        /// key. gridColumn1 shows Preoccupancy, and gridColumn2 shows the DepartmentName that
        /// Reload copies from the material lookup.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn WHCode;
        private DevExpress.XtraGrid.Columns.GridColumn WHName;
        private DevExpress.XtraGrid.Columns.GridColumn InventoryNum;
        private DevExpress.XtraGrid.Columns.GridColumn SafetyStock;
        private DevExpress.XtraGrid.Columns.GridColumn HandInventory;
        private DevExpress.XtraGrid.Columns.GridColumn PurchaseInventory;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraGrid.Columns.GridColumn ItemName;
        private DevExpress.XtraGrid.Columns.GridColumn Specifications;
        private DevExpress.XtraGrid.Columns.GridColumn ItemTypeDesc;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem btn_ViewAttachment;
    }
}
