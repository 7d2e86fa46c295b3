/*
 * Lists purchase orders requested with status "InStock" in an upper grid, and shows the detail
 * lines of the focused order in a lower grid. On Load, InitDataBindLoadAsync localizes the ribbon
 * and column captions, adds the customize buttons, reads the saved grid layout and the details
 * permission, then calls Reload. Reload fetches and maps the orders, sorts them newest first and
 * reapplies the layout held in _pageConfigurationDto, which the layout save and restore buttons
 * also replace. Moving focus in the upper grid loads that order's details by PONumber. The export
 * and details buttons act on the focused row and return at once when there is none.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels;
using Fentavan.Warehouse.PurchaseOrderDetails;
using Fentavan.Warehouse.PurchaseOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraEditors;
using Fentavan.Utility.Data;
using System.Threading.Tasks;
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.Warehouse
{

    public class PurchaseOrderHistoryView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly LookPurchaseOrderDetailsDialog _lookPurchaseOrderDetailsDialog;
        private readonly ClosePurchaseOrderDetailDialog _closePurchaseOrderDetailDialog;
        private readonly IPurchaseOrderDetailsAppService _purchaseOrderDetailsAppService;
        private readonly PurchaseOrderDialog _purchaseOrderDialog;
        private readonly IPurchaseOrdersAppService _purchaseOrdersAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Layout for route "Warehouse.PurchaseOrders". It is set during load and by the layout
        /// save button, and set to null by restore. Reload reads its Config through ?., so a null
        /// field passes a null layout string.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonPage1;
        private BarButtonItem btnReload;
        private BarButtonItem btnLayout;
        private BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BarSubItem barSubItemLayout;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private BarButtonItem barExportReceipt;
        private DevExpress.XtraGrid.GridControl gridControl_purchaseOrderDetail;
        private GridView gridView_purchaseOrderDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private BarButtonItem btn_PurchaseOrderDetails;

        /// <summary>
        /// Only stores the injected services and builds the controls; no data is fetched until the
        /// Load event runs InitDataBindLoadAsync.
        /// </summary>
        public PurchaseOrderHistoryView(
            IPurchaseOrdersAppService purchaseOrdersAppService,
            PurchaseOrderDialog purchaseOrderDialog,
            ILocalizationConfiguration l,
            ICodeRuleAppService codeRuleAppService,
            IObjectMapper objectMapper,
            IReportOutputLocalService reportOutputLocalService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService,
            IPurchaseOrderDetailsAppService purchaseOrderDetailsAppService,
            ClosePurchaseOrderDetailDialog closePurchaseOrderDetailDialog,
            LookPurchaseOrderDetailsDialog lookPurchaseOrderDetailsDialog)
        {
            _lookPurchaseOrderDetailsDialog = lookPurchaseOrderDetailsDialog;
            _closePurchaseOrderDetailDialog = closePurchaseOrderDetailDialog;
            _purchaseOrderDetailsAppService = purchaseOrderDetailsAppService;
            _purchaseOrderDialog = purchaseOrderDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _purchaseOrdersAppService = purchaseOrdersAppService;
            L = l;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _codeRuleAppService = codeRuleAppService;
            _reportOutputLocalService = reportOutputLocalService;
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. Captions and the page configuration are set before Reload, because
        /// Reload applies _pageConfigurationDto to the grid.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            ribbonPage1.Text = L["Warehouse::Permission:PurchaseOrderTypes"];
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barExportReceipt.InitImageAndLanguage("Warehouse::Permission:ExportReceipt", L);
            btn_PurchaseOrderDetails.InitImageAndLanguage("Warehouse::Permission:PurchaseOrderDetails", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("Warehouse.PurchaseOrders", ribbonPage2, gridView1);

            // Captions come from each column's FieldName. For example, FieldName "PONumber"
            // becomes L["Warehouse::PurchaseOrder:PONumber"], and gridColumn9, bound to
            // CreationTime, uses the key ending in "CreationTime", replacing its designer caption
            // "PurchaseDate".
            foreach (var c in gridView1.Columns.ToList())
            {
                c.Caption = L["Warehouse::PurchaseOrder:" + c.FieldName];
            }

            // Detail columns use their own prefix. For example, FieldName "ItemCode" reads
            // L["Warehouse::PurchaseOrderDetail:ItemCode"].
            foreach (var c in gridView_purchaseOrderDetail.Columns.ToList())
            {
                c.Caption = L["Warehouse::PurchaseOrderDetail:" + c.FieldName];
            }

            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Warehouse.PurchaseOrders");
            // The details button shows only when the policy is granted. The check runs once per
            // load, so a permission change is not seen until the control loads again.
            btn_PurchaseOrderDetails.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.PurchaseOrders.PurchaseOrderDetails") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        /// <summary>
        /// Each result item wraps its order in a PurchaseOrder property. That order is unwrapped
        /// and then mapped one at a time to a view model. Sorting by CreationTime descending puts
        /// the newest order in the first row.
        /// </summary>
        private async Task Reload()
        {
            var list = (await _purchaseOrdersAppService.GetListAsync(new GetPurchaseOrdersInput { PurchaseStatus = "InStock" })).Items.ToList();
            var purchaseOrderDto = list.Select(w => w.PurchaseOrder).ToList();
            var oList = new List<PurchaseOrderViewModel>();
            foreach (var item in purchaseOrderDto)
            {
                var model = _objectMapper.Map<PurchaseOrderDto, PurchaseOrderViewModel>(item);
                oList.Add(model);
            }
            gridControl1.DataSource = oList.OrderByDescending(c => c.CreationTime).ToList();
            // The layout is applied again after every rebind, so a reload also brings back the
            // saved column arrangement. The row indicator is drawn 40 wide.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView1.DrawRowIndicator(40);
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new PurchaseOrderViewModel();
            model.PurchaseStatus = PurchaseOrderStatus.Undefined;
            _purchaseOrderDialog.Type = "Add";
            _purchaseOrderDialog.bindingSource1.DataSource = model;
            _purchaseOrderDialog.PurchaseOrderDetailBind(model.PONumber);
            if (_purchaseOrderDialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
                ToastNotificationsHelper.ShowNotification(L["Warehouse::NewSuccessfullyAdded"], L["iShare::Notification"]);
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Saves the grid's current layout string under the route key and keeps the returned dto,
        /// so the next Reload applies this layout rather than the one read at load time.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "Warehouse.PurchaseOrders", Config = gridView1.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the stored layout. The grid on screen keeps its current arrangement.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.PurchaseOrders");
            // Clearing the field makes the next Reload pass a null layout string instead of the
            // deleted configuration.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        /// <summary>
        /// The Load event starts the whole chain: captions, buttons, page configuration, permission
        /// check, then the first data fetch.
        /// </summary>
        private async void PurchaseOrderView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Only the PurchaseStatus column is rewritten. The value's ToString forms the key, so
        /// InStock reads L["Warehouse::Enum:PurchaseStatus:InStock"]. A null value keeps the grid's
        /// default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(PurchaseOrderDto.PurchaseStatus))
            {
                if (e.Value != null)
                {
                    e.DisplayText = L[$"Warehouse::Enum:PurchaseStatus:{e.Value.ToString()}"];
                }
            }
        }
        /// <summary>
        /// Needs a focused order and a Yes in the confirmation box. The report
        /// "WarehouseDeliveryOrderList" is filtered by "PONumber" set to the order's number, and
        /// the other arguments are empty. A message box appears only for a Redirect result; any
        /// other result type shows nothing here.
        /// </summary>
        private async void barExportReceipt_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView1.GetFocusedRow() as PurchaseOrderViewModel;
            if (model == null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                OperationResult result = await _reportOutputLocalService.ReportOutputDataAsync("WarehouseDeliveryOrderList",
                    "PONumber", model.PONumber, string.Empty, string.Empty, "");
                if (result.ResultType == OperationResultType.Redirect)
                {
                    XtraMessageBox.Show(result.Message);
                }
            }
        }

        /// <summary>
        /// Keeps the lower grid in step with the upper one. Each time focus lands on an order, its
        /// details are fetched by PONumber and bound. When no row is focused, the previous details
        /// stay on screen.
        /// </summary>
        private async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            var model = gridView1.GetFocusedRow() as PurchaseOrderViewModel;
            if (model == null)
            {
                return;
            }
            var purchaseOrderDetails = await _purchaseOrderDetailsAppService.GetPurchaseOrderDetailsForPONumberAsync(model.PONumber);
            // The whole list is mapped in one call, then bound. LoadLayoutString with an empty
            // string is applied after every rebind.
            var oList = _objectMapper.Map<List<PurchaseOrderDetailDto>, List<PurchaseOrderDetailViewModel>>(purchaseOrderDetails);
            gridControl_purchaseOrderDetail.DataSource = oList;
            gridView_purchaseOrderDetail.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// The dialog instance is injected once and reused. _ponumber is set just before
        /// ShowDialog, and each opening overwrites the number from the last one. The dialog result
        /// is not used.
        /// </summary>
        private async void btn_PurchaseOrderDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView1.GetFocusedRow() as PurchaseOrderViewModel;
            if (model == null)
            {
                return;
            }
            _lookPurchaseOrderDetailsDialog._ponumber = model.PONumber;
            _lookPurchaseOrderDetailsDialog.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, both grids and the layout that stacks them. The upper grid is not
        /// editable and has an auto filter row. The detail grid is read-only. gridColumn5, TaxRate,
        /// is never made visible. The focus and display-text handlers, button clicks and Load are
        /// wired here. Layout and LayoutRestore sit inside the barSubItemLayout submenu.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PurchaseOrderHistoryView));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControl_purchaseOrderDetail = new DevExpress.XtraGrid.GridControl();
            gridView_purchaseOrderDetail = new GridView();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();
            gridColumn20 = new GridColumn();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnReload = new BarButtonItem();
            btnLayout = new BarButtonItem();
            btnLayoutRestore = new BarButtonItem();
            barSubItemLayout = new BarSubItem();
            barExportReceipt = new BarButtonItem();
            btn_PurchaseOrderDetails = new BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControl_purchaseOrderDetail).BeginInit();
            ((ISupportInitialize)gridView_purchaseOrderDetail).BeginInit();
            ((ISupportInitialize)ribbonPage1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(2, 33);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1069, 280);
            gridControl1.TabIndex = 6;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn5,
                gridColumn6,
                gridColumn7,
                gridColumn8,
                gridColumn9,
                gridColumn10,
                gridColumn11});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusedRowObjectChanged += new FocusedRowObjectChangedEventHandler(gridView1_FocusedRowObjectChanged);
            gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "PONumber";
            gridColumn1.FieldName = "PONumber";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "SupplierCode";
            gridColumn2.FieldName = "SupplierCode";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "SupplierName";
            gridColumn3.FieldName = "SupplierName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "InvoiceType";
            gridColumn4.FieldName = "InvoiceType";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "TaxRate";
            gridColumn5.FieldName = "TaxRate";
            gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "PurchasePrice";
            gridColumn6.FieldName = "PurchasePrice";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "PayType";
            gridColumn7.FieldName = "PayType";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "EstimateArrivalDate";
            gridColumn8.FieldName = "EstimateArrivalDate";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "PurchaseDate";
            gridColumn9.FieldName = "CreationTime";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 7;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Creator";
            gridColumn10.FieldName = "Creator";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "PurchaseStatus";
            gridColumn11.FieldName = "PurchaseStatus";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 9;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControl_purchaseOrderDetail);
            layoutControl1.Controls.Add(ribbonPage1);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1084, 19, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1073, 621);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControl_purchaseOrderDetail
            // 
            gridControl_purchaseOrderDetail.Location = new System.Drawing.Point(2, 317);
            gridControl_purchaseOrderDetail.MainView = gridView_purchaseOrderDetail;
            gridControl_purchaseOrderDetail.MenuManager = ribbonPage1;
            gridControl_purchaseOrderDetail.Name = "gridControl_purchaseOrderDetail";
            gridControl_purchaseOrderDetail.Size = new System.Drawing.Size(1069, 302);
            gridControl_purchaseOrderDetail.TabIndex = 7;
            gridControl_purchaseOrderDetail.ViewCollection.AddRange(new BaseView[] { gridView_purchaseOrderDetail });
            // 
            // gridView_purchaseOrderDetail
            // 
            gridView_purchaseOrderDetail.Columns.AddRange(new GridColumn[] {
                gridColumn12,
                gridColumn13,
                gridColumn14,
                gridColumn15,
                gridColumn16,
                gridColumn17,
                gridColumn18,
                gridColumn19,
                gridColumn20});
            gridView_purchaseOrderDetail.GridControl = gridControl_purchaseOrderDetail;
            gridView_purchaseOrderDetail.Name = "gridView_purchaseOrderDetail";
            gridView_purchaseOrderDetail.OptionsBehavior.ReadOnly = true;
            gridView_purchaseOrderDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "gridColumn12";
            gridColumn12.FieldName = "ItemCode";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "gridColumn13";
            gridColumn13.FieldName = "ItemName";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "gridColumn14";
            gridColumn14.FieldName = "ItemType";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 2;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "gridColumn15";
            gridColumn15.FieldName = "Specifications";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 3;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "gridColumn16";
            gridColumn16.FieldName = "UnitPrice";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 4;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "gridColumn17";
            gridColumn17.FieldName = "Quantity1";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 5;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "gridColumn18";
            gridColumn18.FieldName = "PurchasePrice";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 6;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "gridColumn19";
            gridColumn19.FieldName = "TaxRate";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 7;
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "gridColumn20";
            gridColumn20.FieldName = "Info5";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 8;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Dock = DockStyle.None;
            ribbonPage1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonPage1.ExpandCollapseItem.Id = 0;
            ribbonPage1.Items.AddRange(new BarItem[] {
                ribbonPage1.ExpandCollapseItem,
                ribbonPage1.SearchEditItem,
                btnReload,
                btnLayout,
                btnLayoutRestore,
                barSubItemLayout,
                barExportReceipt,
                btn_PurchaseOrderDetails});
            ribbonPage1.Location = new System.Drawing.Point(2, 2);
            ribbonPage1.MaxItemId = 14;
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonPage1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonPage1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonPage1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonPage1.Size = new System.Drawing.Size(1069, 31);
            ribbonPage1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += new ItemClickEventHandler(btnReload_ItemClick);
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 5;
            btnLayout.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += new ItemClickEventHandler(btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 6;
            btnLayoutRestore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += new ItemClickEventHandler(btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            barSubItemLayout.Caption = "barSubItemLayout";
            barSubItemLayout.Id = 8;
            barSubItemLayout.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            barSubItemLayout.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnLayout),
                new LinkPersistInfo(btnLayoutRestore)});
            barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barExportReceipt
            // 
            barExportReceipt.Caption = "ExportReceipt";
            barExportReceipt.Id = 11;
            barExportReceipt.Name = "barExportReceipt";
            barExportReceipt.ItemClick += new ItemClickEventHandler(barExportReceipt_ItemClick);
            // 
            // btn_PurchaseOrderDetails
            // 
            btn_PurchaseOrderDetails.Caption = "PurchaseOrderDetails";
            btn_PurchaseOrderDetails.Id = 13;
            btn_PurchaseOrderDetails.ImageOptions.Image = Fentavan.iShare.Client.Properties.Resources.boreport_16x16;
            btn_PurchaseOrderDetails.Name = "btn_PurchaseOrderDetails";
            btn_PurchaseOrderDetails.ItemClick += new ItemClickEventHandler(btn_PurchaseOrderDetails_ItemClick);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                ribbonPageGroup2,
                ribbonPageGroup5,
                ribbonPageGroup6});
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "PurchaseOrderType";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barExportReceipt);
            ribbonPageGroup2.ItemLinks.Add(btn_PurchaseOrderDetails);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnReload);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            ribbonPageGroup6.ItemLinks.Add(barSubItemLayout);
            ribbonPageGroup6.Name = "ribbonPageGroup6";
            ribbonPageGroup6.Text = "ribbonPageGroup4";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1073, 621);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1073, 284);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = ribbonPage1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1073, 31);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControl_purchaseOrderDetail;
            layoutControlItem3.Location = new System.Drawing.Point(0, 315);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1073, 306);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // PurchaseOrderHistoryView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PurchaseOrderHistoryView";
            Size = new System.Drawing.Size(1073, 621);
            Load += new EventHandler(PurchaseOrderView_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            layoutControl1.PerformLayout();
            ((ISupportInitialize)gridControl_purchaseOrderDetail).EndInit();
            ((ISupportInitialize)gridView_purchaseOrderDetail).EndInit();
            ((ISupportInitialize)ribbonPage1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
