/*
 * Lists imported orders in a paged grid, filtered by order number, creation date range and import
 * status, and shows the focused order's items, assemblies, grouped hardware and parsed source
 * files in tabs below it. On Load, InitDataBindLoadAsync reads the settings, checks the license,
 * localizes captions, hides ribbon items whose policy is not granted and caches saved grid layouts
 * for five route keys. It then reads the backup path from a JSON file and calls Reload. Reload
 * builds the query from the filter controls and the shared _page state, and moving the focus to
 * another row runs ReloadDetail. Ribbon and button handlers act on the checked or focused rows:
 * importing, editing, deleting, report output, MPR and DXF generation, JSON backup and restore,
 * and the urgent sign. The layout buttons save or delete the five grid layouts.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.Shared.UI;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Extensions.DateTimeConvert;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ItemDetailSourceFiles;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.SplitOrder.Settings;
using netDxf;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public partial class SplitOrderView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for every caption, prompt, hint and message; keys are built by
        /// string concatenation in several handlers, so renamed fields or enum members need
        /// matching resource keys.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderItemAppService _orderItemAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly SplitOrderDialog _cUObjectDialog;
        private readonly ClearDataDialog _clearDataDialog;
        private readonly PreviewReportDialog _previewReportDialog;
        private readonly IReportOutputService _reportOutputService;
        private readonly IImportOrderService _importOrderService;
        /// <summary>
        /// Paging state shared by Reload and the navigator buttons: the buttons move it, and Reload
        /// passes it to the query through Paged and formats the record text from it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// Layout cache for the main order grid, filled at load and by the layout button and read
        /// by Reload; it is null when nothing is saved.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Layout cache for the items grid; it is stored and loaded under the route key ending in
        /// ".Import".
        /// </summary>
        private PageConfigurationDto _pageItemConfigurationDto;
        /// <summary>
        /// Layout cache for the assemblies grid, stored under the route key ending in ".Delete".
        /// </summary>
        private PageConfigurationDto _pageItemDetailConfigurationDto;
        /// <summary>
        /// Layout cache for the hardware grid, stored under the route key ending in ".Edit".
        /// </summary>
        private PageConfigurationDto _pageMetalConfigurationDto;
        /// <summary>
        /// Layout cache for the source files grid, stored under the route key ending in
        /// ".ImportExcelOrder".
        /// </summary>
        private PageConfigurationDto _pageSourceFilesConfigurationDto;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Holds the view model binding that InitDataBindLoadAsync sets up for the name text box.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext = new DevExpress.Utils.MVVM.MVVMContext();
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly GenerateQuotationManager _generateQuotationManager;
        /// <summary>
        /// Settings read at the start of InitDataBindLoadAsync; the import handlers read it, so it
        /// stays null until the load has run.
        /// </summary>
        private SplitOrderSettingDto _splitOrderSettingDto;
        private readonly IOrderStatusAppService _orderStatusAppService;
        private readonly OrderDataBackupLogDialog _orderDataBackupLogDialog;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ItemDetailManager _itemDetailManager;
        private readonly IOperationAppService _operationAppService;
        private readonly Fentavan.BasicSetup.IXExcelTemplates.IIXExcelTemplatesAppService _iIXExcelTemplatesAppService;
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        /// <summary>
        /// Folder under the application directory that holds the local JSON files;
        /// InitDataBindLoadAsync creates it if missing.
        /// </summary>
        private static string _dataBaseDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase");
        private static string _dataBaseFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "DataBase.json");
        /// <summary>
        /// JSON file holding the backup folder path: btnSave_Click writes it and
        /// InitDataBindLoadAsync reads it.
        /// </summary>
        private static string _orderDataBackupFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "OrderDataBackups.json");
        private readonly ImportedOrderCustomizeProjectManager _importedOrderCustomizeProjectManager;
        private readonly Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly InitWCCBindManager _initWCCBindManager;
        private ManualAuditManager _manualAuditManager;
        private DXFMananger _dXFMananger;
        private readonly SplitOrderUrgentSignDialog _splitOrderUrgentSignDialog;

        /// <summary>
        /// All collaborators come from dependency injection; the dialogs are held as single
        /// instances and reused on each click.
        /// </summary>
        public SplitOrderView(
            IOrderAppService orderAppService,
            IOrderItemAppService orderItemAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            IImportOrderAppService importOrderAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            SplitOrderDialog cUObjectDialog,
            ClearDataDialog clearDataDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            PreviewReportDialog previewReportDialog,
            IReportOutputService reportOutputService,
            ImportOrderService importOrderService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IJsonSerializer jsonSerializer,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService,
            GenerateQuotationManager generateQuotationManager,
            IOrderStatusAppService orderStatusAppService,
            OrderDataBackupLogDialog orderDataBackupLogDialog,
            DogLicenseManager dogLicenseManager,
            IReportOutputLocalService reportOutputLocalService,
            ItemDetailManager itemDetailManager,
            IXExcelTemplateOrderService iXExcelTemplateOrderService,
            Fentavan.BasicSetup.IXExcelTemplates.IIXExcelTemplatesAppService iIXExcelTemplatesAppService,
            IOperationAppService operationAppService,
            Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService licenseVersionsAppService,
            IOrderForOrderPoolAppService orderForOrderPoolAppService,
            ImportedOrderCustomizeProjectManager importedOrderCustomizeProjectManager,
            InitWCCBindManager initWCCBindManager,
            ManualAuditManager manualAuditManager,
            IItemDetailSourceFilesAppService itemDetailSourceFilesAppService,
            XMLFileAnalysisManager xMLFileAnalysisManager,
            DXFMananger dXFMananger,
            SplitOrderUrgentSignDialog splitOrderUrgentSignDialog
            )
        {
            _splitOrderUrgentSignDialog = splitOrderUrgentSignDialog;
            _dogLicenseManager = dogLicenseManager;
            _generateQuotationManager = generateQuotationManager;
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _orderAppService = orderAppService;
            _orderItemAppService = orderItemAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _importOrderAppService = importOrderAppService;
            _cUObjectDialog = cUObjectDialog;
            _clearDataDialog = clearDataDialog;
            _previewReportDialog = previewReportDialog;
            _reportOutputService = reportOutputService;
            _importOrderService = importOrderService;
            _jsonSerializer = jsonSerializer;
            _pageConfigurationAppService = pageConfigurationAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _orderStatusAppService = orderStatusAppService;
            _orderDataBackupLogDialog = orderDataBackupLogDialog;
            _reportOutputLocalService = reportOutputLocalService;
            _itemDetailManager = itemDetailManager;
            _iIXExcelTemplatesAppService = iIXExcelTemplatesAppService;
            _operationAppService = operationAppService;
            _orderForOrderPoolAppService = orderForOrderPoolAppService;
            // This field is declared next to btnImportExcelOrder_ItemClick, its only user.
            _iXExcelTemplateOrderService = iXExcelTemplateOrderService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _importedOrderCustomizeProjectManager = importedOrderCustomizeProjectManager;
            _initWCCBindManager = initWCCBindManager;
            _manualAuditManager = manualAuditManager;
            _dXFMananger = dXFMananger;
            // Builds the controls and wires the event handlers after every service field is set;
            // no data is loaded until the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// 获取数据库连接属性
        /// </summary>
        /// <param name="connString"></param>
        public NameValueCollection GetConnectionString(string connString)
        {
            // Parses a "key=value;key=value" connection string into a collection with trimmed,
            // lower-cased keys and trimmed values; for example " Server = db1 ;Database=X" gives
            // server=db1 and database=X.
            NameValueCollection connectInfo = new NameValueCollection();
            if (connectInfo.Count == 0)
            {
                string[] conns = connString.Split(';');
                for (int i = 0; i < conns.Length; i++)
                {
                    // Blank segments, such as the one after a trailing semicolon, are skipped.
                    if (!string.IsNullOrWhiteSpace(conns[i]))
                    {
                        // Only segments that split into exactly two parts are kept, so a segment
                        // whose value contains '=' (like "pwd=a=b") is dropped.
                        string[] parts = conns[i].Split('=');
                        if (parts.Length == 2)
                        {
                            // The indexer assignment replaces any earlier value, so a duplicate
                            // key keeps its last value.
                            connectInfo[parts[0].Trim().ToLower()] = parts[1].Trim();
                        }
                    }
                }

            }
            // An empty input gives an empty collection.
            return connectInfo;
        }

        /// <summary>
        /// Runs once from the Load handler; the order of steps matters because later steps read the
        /// settings loaded first, and Reload needs the cached layouts.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            // Loaded before anything else because the source files tab check below and the import
            // handlers read it.
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            await _dogLicenseManager.CheckLicenseAsync();
            // Each InitImageAndLanguage call takes a localization key, and the helper uses it to
            // set the caption through L.
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnPreview.InitImageAndLanguage("iShare::Permission:Preview", L);
            btnPrint.InitImageAndLanguage("iShare::Permission:Print", L);
            btnOpenDwg.InitImageAndLanguage("iShare::Permission:OpenFile", L);
            btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
            txtName.Properties.NullValuePrompt = L["SplitOrder::Proadmin:NAME"];
            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            // The indices 0 to 3 match the four custom navigator buttons added in the designer, in
            // the order first, previous, next, last page.
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];
            xtraTabPageItem.Text = L["SplitOrder::Permission:OrderItems"];
            xtraTabPageItemDetail.Text = L["SplitOrder::Permission:OrderItemDetails"];
            xtraTabPageMetal.Text = L["SplitOrder::Enum:ReportDataType:Metal"];
            xtraTabPageSourceFiles.Text = L["SplitOrder::Permission:OrderSourceFiles"];
            barSubItemImport.InitImageAndLanguage("iShare::Permission:Import", L);
            barSubItemExport.InitImageAndLanguage("iShare::Permission:Export", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barSubItemOperation.InitImageAndLanguage("iShare::Actions", L);
            simpleButtonBack.InitImageAndLanguage("SplitOrder::OrderDataBackups:Backup", L);
            simpleButtonReduction.InitImageAndLanguage("SplitOrder::OrderDataBackups:Reduction", L);
            lueOrderStatus.Properties.NullValuePrompt = L["SplitOrder::OrderDataBackups:OrderStatus"];
            orderDateS.Properties.NullValuePrompt = L["SplitOrder::OrderDataBackups:OrderDate"];
            orderDateE.Properties.NullValuePrompt = L["SplitOrder::OrderDataBackups:OrderDate"];
            txtPath.Properties.NullValuePrompt = L["SplitOrder::OrderDataBackups:Path"];
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            barUrgentSign.InitImageAndLanguage("ProductionScheduling::Permission:Urgent", L);
            barUrgentSign.Caption = L["SplitOrder::Permission:UrgentSign"];
            // 加载导入订单状态
            foreach (ImportOrderStatus status in Enum.GetValues(typeof(ImportOrderStatus)))
            {
                // Each enum value becomes an EnumModel with localized text, so Reload can cast the
                // selected item back to EnumModel to read the status.
                lueOrderStatus.Properties.Items.Add(new EnumModel(L["SplitOrder::ImportOrderStatus:" + status], status));
            }
            // Each ribbon item is shown only when the license manager grants its policy name;
            // otherwise it is hidden outright, not disabled.
            barUrgentSign.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.UrgentSign") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnImport.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.Import") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnEdit.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.Edit") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnDelete.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.Delete") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnOpenDwg.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.OpenDwg") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            // layoutControlItem6 is the layout cell holding btnSearch, so this hides the Search
            // button.
            layoutControlItem6.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.Search") == false) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            barBackup.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.Backup") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            barReduction.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.Reduction") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            barExportReport.InitImageAndLanguage(L["SplitOrder::Permission:ReportExport"], L);
            barExportReport.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.ReportExport") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnGenerateMPR.InitImageAndLanguage(L["SplitOrder::Permission:GenerateMPR"], L);
            btnGenerateMPR.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.GenerateMPR") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnImportExcelOrder.InitImageAndLanguage(L["SplitOrder::Permission:ImportExcelOrder"], L);
            btnImportExcelOrder.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.ImportExcelOrder") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            barOrdersExportReport.InitImageAndLanguage(L["SplitOrder::Permission:OrdersReportExport"], L);
            barOrdersExportReport.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.OrdersReportExport") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnGenerateDxf.InitImageAndLanguage(L["SplitOrder::Permission:GenerateDxf"], L);
            btnGenerateDxf.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.Orders.GenerateDxf") == false) ? BarItemVisibility.Never : BarItemVisibility.Always;
            // Adds the configured custom buttons for this route key to the ribbon page, tied to
            // the main grid view.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("SplitOrder.Basic.Orders", ribbonPage1, gridView);
            // 初始化方案
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.Orders");
            // The detail grids' layouts are stored under policy-style route keys; the same keys
            // are used by btnLayout_ItemClick and btnLayoutRestore_ItemClick and must stay in step
            // with them.
            _pageItemConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.Orders.Import");
            _pageItemDetailConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.Orders.Delete");
            _pageMetalConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.Orders.Edit");
            _pageSourceFilesConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.Orders.ImportExcelOrder");
            gridView.OptionsNotAllow();
            gridViewItem.OptionsReadOnly();
            gridViewItemDetail.OptionsReadOnly();
            gridViewMetal.OptionsReadOnly();
            // A change in column sorting reruns the server query through Reload.
            gridView.ColumnSortInfoCollectionChanged += GridView_ColumnSortInfoCollectionChanged;
            // 类型一致  绑定
            mvvmContext.ViewModelType = typeof(SplitOrderImportSearchViewModel);
            // 字符串类型声明使用object
            mvvmContext.SetBinding(txtName, c => c.EditValue, "Name");
            //是否显示XMLFile的数据
            xtraTabPageSourceFiles.PageVisible = false;
            // The source files tab stays hidden unless the automatic split order setting enables
            // XML data display.
            if (_splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsDisplayAutosSplitOrderXMLData)
            {
                xtraTabPageSourceFiles.PageVisible = true;
            }
            List<OrderDataBackupsPathModel> list = new List<OrderDataBackupsPathModel>();
            // Creates the folder and an empty file on first run so the read below does not fail;
            // an empty file leaves the path box blank.
            if (!Directory.Exists(_dataBaseDir))
            {
                Directory.CreateDirectory(_dataBaseDir);
            }
            if (!File.Exists(_orderDataBackupFile))
            {
                File.Create(_orderDataBackupFile).Close();
            }
            string orderDataBackup = Fentavan.Utility.IO.FileHelper.ReadFile(_orderDataBackupFile);
            if (!string.IsNullOrEmpty(orderDataBackup))
            {
                list = _jsonSerializer.Deserialize<List<OrderDataBackupsPathModel>>(orderDataBackup, true);
                // btnSave_Click writes a one-element list, so the first entry is the saved path.
                txtPath.EditValue = list.FirstOrDefault().BackupPath;
            }
            // Reload runs after the cached layouts are set, so the first query can apply the saved
            // main grid layout.
            Reload();
            _dogLicenseManager.DisplayLicenseMessage(false);
        }

        private void GridView_ColumnSortInfoCollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Async void: each caller starts a new query without waiting, and the results bind to the
        /// grid as each call finishes.
        /// </summary>
        private async void Reload()
        {
            GetOrdersInput ordersInput = new GetOrdersInput();
            // A blank name box leaves OrderNo unset, which means no order number filter.
            if (!string.IsNullOrWhiteSpace(txtName.Text))
            {
                ordersInput.OrderNo = txtName.Text;
            }
            if (orderDateS.EditValue != null)
            {
                // The start date is sent as given, converted by ToServeUTC.
                ordersInput.dateCreateTimeMin = Convert.ToDateTime(orderDateS.EditValue).ToServeUTC();
            }
            if (orderDateE.EditValue != null)
            {
                // The end date is moved to the last second of the chosen day: adding a day,
                // round-tripping through the long date string to drop the time, then taking one
                // second off gives 23:59:59 of the picked day, so the whole end day is included.
                DateTime dt = Convert.ToDateTime(orderDateE.EditValue);
                dt = dt.AddDays(1);
                dt = Convert.ToDateTime(dt.ToString("D").ToString());
                ordersInput.dateCreateTimeMax = dt.AddSeconds(-1).ToServeUTC();
            }
            ImportOrderStatus? status = null;
            // Both null and an empty string mean no status filter; otherwise StatusMin and
            // StatusMax are set to the same value, so only that one status matches.
            if (lueOrderStatus.EditValue != null && lueOrderStatus.EditValue != (object)"")
            {
                EnumModel em = lueOrderStatus.EditValue as EnumModel;
                status = (ImportOrderStatus)em.Enumitem;
                ordersInput.StatusMin = (int)status;
                ordersInput.StatusMax = (int)status;
            }
            // The query carries the current page from _page; the result has the page of orders and
            // the total count.
            var items = await _orderForOrderPoolAppService.GetListAsync(ordersInput.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderDto>, IReadOnlyList<ViewOrderViewModel>>(items.Items);
            // The navigator text comes from the page state and the total count, for example
            // "Record {0} of {1}".
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], items.TotalCount)];
            // The layout is applied after the new data source has created the columns.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Button.Tag holds the tag string set on each custom navigator button in the designer;
        /// _page moves according to it before the query reruns.
        /// </summary>
        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            Reload();
        }

        /// <summary>
        /// Clears only the name filter; the date range and status filter stay as they are.
        /// </summary>
        private void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtName.Text = "";
            Reload();
        }

        /// <summary>
        /// Column captions are rebuilt whenever the data source changes, from "SplitOrder::" plus
        /// the field name, so a field "OrderId" takes the text of key "SplitOrder::OrderId".
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn col in gridView.Columns.ToList())
            {
                col.Caption = L["SplitOrder::" + col.FieldName];
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts on the focused row only, not on the checked rows.
            var viewModel = gridView.GetFocusedRow() as ViewOrderViewModel;
            if (viewModel == null)
            {
                return;
            }
            // The dialog edits this mapped copy in place through its binding source; the grid row
            // is left untouched.
            var dtoUpdateViewModel = _objectMapper.Map<ViewOrderViewModel, ViewOrderUpdateViewModel>(viewModel);
            this._cUObjectDialog.bindingSource1.DataSource = dtoUpdateViewModel;
            if (this._cUObjectDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 查询订单
                OrderDto orderDto = await _orderAppService.GetAsync(viewModel.Id);
                // 编辑订单
                orderDto = _objectMapper.Map(dtoUpdateViewModel, orderDto);
                // A fresh OrderDto is fetched and the edited fields are mapped over it, so fields
                // the dialog does not hold keep their server values.
                var orderUpdateDto = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderDto);
                // Updates by the entity Id, not by the OrderId text.
                await _orderAppService.UpdateAsync(viewModel.Id, orderUpdateDto);
                Reload();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collects the OrderId text of every checked row; with none checked nothing happens.
            string[] selectIds = gridView.GetSelectedRows().Select(s => (gridView.GetRow(s) as ViewOrderViewModel).OrderId).ToArray();
            if (selectIds.Length == 0)
            {
                return;
            }
            // If any checked order has passed audit, the whole delete stops and those order ids
            // are listed.
            string[] errorIds = gridView.GetSelectedRows().Select(x => gridView.GetRow(x) as ViewOrderViewModel).Where(w => w.AuditStatus == AuditStatus.Passed).Select(s => s.OrderId).ToArray();
            // 过滤审核状态已通过的记录 
            if (errorIds.Length != 0)
            {
                XtraMessageBox.Show(L["SplitOrder::AuditedCannotBeDeleted"] + "\n" + string.Join("\n", errorIds));
                return;
            }
            // The confirmation lists every id to be deleted; any answer but Yes cancels.
            if (XtraMessageBox.Show(L["SplitOrder::Audit:DelOrderConfirm"] + "\n" + string.Join("\n", selectIds), "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // All checked orders are deleted in one batch call, then the grid reloads.
            await _orderAppService.BatchDelOrdersAsync(selectIds);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullyDeleted"]);
            Reload();
        }

        /// <summary>
        /// 导入
        /// </summary>
        private async void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay blocks the control while the import runs; the finally block below closes
            // it for every exit from the try.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this); //显示遮罩层
            List<ProadminViewModel> proadmins = new List<ProadminViewModel>();
            var result = new Fentavan.Utility.Data.OperationResult(OperationResultType.Success);
            var errorOrderList = new List<string>();
            // Without a version record (its connection string and paths) no import is possible, so
            // it stops quietly.
            var iXVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (iXVersion is null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            try
            {
                #region 获取临时表订单信息

                // Looks up each checked order by name in the external database and collects the
                // first matching row.
                foreach (int selectId in gridView.GetSelectedRows())
                {
                    var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                    if (viewModel == null)
                    {
                        // A row that is not an order view model ends the handler; the finally
                        // block still closes the overlay, but Reload is skipped.
                        return;
                    }
                    // The service returns SQL text built from this filter; the order id has its
                    // single quotes doubled and sits inside an N'' literal.
                    string proadminSelectSql = await _importOrderAppService.GetProadminListAsync(new GetImportOrderInput()
                    {
                        FilterText = "Type=173 and Name=N'" + viewModel.OrderId?.Replace("'", "''") + "'",
                    });
                    // The SQL runs against the database named in iXVersion's connection string.
                    var orders = await Shared.FreeSqlHelper.GetFreeSql(iXVersion.GetDatabaseConnection).Ado.QueryAsync<Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ProadminViewModel>(proadminSelectSql);
                    if (orders.Count > 0)
                    {
                        proadmins.Add(orders.First());
                    }
                    else
                    {
                        errorOrderList.Add(viewModel.OrderId);
                    }
                }
                #endregion
                // If any checked order is missing from that database, nothing is imported and the
                // missing ids are listed.
                if (errorOrderList.Count > 0)
                {
                    XtraMessageBox.Show(string.Format(L["SplitOrder::ImportOrder:OrderIsNotExistMsg"], string.Join("\r\n", errorOrderList)));
                }
                else
                {
                    #region 判断是否开启导入订单后进行测长读码、打印条码
                    // When reading and registering after import is enabled, the version record is
                    // fetched again and the import stops if it comes back null.
                    if (_splitOrderSettingDto.ManualImportOrderSettingDto.EnableImportOrderReadRegister)
                    {
                        iXVersion = await _initWCCBindManager.GetIXVersionAsync();
                        if (iXVersion is null)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                            return;
                        }
                    }
                    #endregion
                    // The BOM data path needs both the license feature and the user policy;
                    // failing either falls back to the plain import service.
                    bool isExistPage = await _licenseVersionsAppService.CheckLicenseAsync("CustomizeProject.BomDataSetting");
                    if (isExistPage)
                    {
                        isExistPage = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting");
                    }
                    if (isExistPage)
                    {
                        #region 生成BOM数据任务
                        result = await _importedOrderCustomizeProjectManager.GenerateBOMDataTaskAsync(proadmins, iXVersion, Fentavan.SplitOrder.ImportOrderLogs.ImportOrderType.Automatic);
                        #endregion
                    }
                    else
                    {
                        result = await _importOrderService.ImportOrderDataAsync(proadmins, iXVersion, "", null);
                    }

                    // On success, quotations are generated for each imported order by its NAME,
                    // using settings fetched fresh at this point.
                    if (result.ResultType == OperationResultType.Success)
                    {
                        var splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
                        foreach (var proadmin in proadmins)
                        {
                            await _generateQuotationManager.AutoGenerateQuotationAsync(proadmin.NAME, splitOrderSettingDto);
                        }
                        XtraMessageBox.Show(L["SplitOrder::ImportOrder:OrderImportComplete"]);
                    }
                    else
                    {
                        // On failure, the result's Data is expected to hold the list of error
                        // lines shown to the user.
                        List<string> errors = result.Data as List<string>;
                        XtraMessageBox.Show(string.Join("\r\n", errors));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are turned into an error result so the message is shown after the
                // overlay is closed.
                result.ResultType = OperationResultType.Error;
                result.Message = ex.FormatMessage(false);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            if (result.ResultType == OperationResultType.Error)
            {
                XtraMessageBox.Show(result.Message);
            }
            // Reached after every path through the try that did not return early, so the grid
            // shows the new import state.
            Reload();
        }

        /// <summary>
        /// 清理数据
        /// </summary>
        private void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads only when the clear data dialog closes with Cancel.
            if (_clearDataDialog.ShowDialog() == DialogResult.Cancel)
            {
                this.Reload();
            }
        }

        /// <summary>
        /// DWG
        /// </summary>
        private async void btnOpenDwg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The version record supplies the folder where imported order files are kept.
            var iXVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (iXVersion is null)
            {
                return;
            }
            foreach (var selectId in gridView.GetSelectedRows())
            {
                var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                if (viewModel == null)
                {
                    return;
                }
                // The drawing path is <ImorderPath>\<OrderId>\<OrderId>.dwg, so order "A1" opens
                // A1\A1.dwg under that folder.
                string dwgFile = Path.Combine(iXVersion.GetImorderPath, viewModel.OrderId, viewModel.OrderId + ".dwg");
                if (FileHelper.IsExistFile(dwgFile))
                {
                    // Opens the file with its associated program; orders without the file are
                    // skipped silently.
                    System.Diagnostics.Process.Start(dwgFile);
                }
            }
        }

        private async void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export first checks that the export file settings are filled in; if not, the check's
            // message is shown.
            OperationResult result = await _importOrderService.CheckExportFileSettingIsNullAsync();
            if (result.ResultType == OperationResultType.Success)
            {
                await ReportOutputAsync(ReportOutputType.Export);
            }
            else
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        private async void btnPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReportOutputAsync(ReportOutputType.Preview);
        }

        private async void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReportOutputAsync(ReportOutputType.Print);
        }

        /// <summary>
        /// Shared by Preview, Print and Export, which differ only in the output type passed on.
        /// </summary>
        private async Task ReportOutputAsync(ReportOutputType reportOutputType)
        {
            if (gridView.GetSelectedRows().Length == 0)
            {
                return;
            }
            var iXVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (iXVersion is null)
            {
                return;
            }
            // The dialog fills this condition model through its binding source, and the same
            // object is then handed to the report service.
            var viewModel = new ReportConditionInputViewModel();
            _previewReportDialog.bindingSource.DataSource = viewModel;
            if (_previewReportDialog.ShowDialog() == DialogResult.OK)
            {
                // The settings check returns the SplitOrderSettingDto in its Data on success, and
                // that value is passed to the report service.
                OperationResult result = await _importOrderService.CheckSettingIsNullAsync();
                if (result.ResultType == OperationResultType.Success)
                {
                    List<ProadminViewModel> proadmins = new List<ProadminViewModel>();
                    foreach (var selectId in gridView.GetSelectedRows())
                    {
                        // 检查报表目录是否存在   同时不存在无法导出
                        var viewModel2 = gridView.GetRow(selectId) as ProadminViewModel;
                        if (viewModel2 == null)
                        {
                            return;
                        }
                        proadmins.Add(viewModel2);
                    }
                    if (proadmins.Count > 0)
                    {
                        result = await _reportOutputService.ReportOutputAsync(proadmins, viewModel, iXVersion, reportOutputType, (SplitOrderSettingDto)result.Data);
                        // Only an Exception result type shows a message; other non-success results
                        // pass silently.
                        if (result.ResultType == OperationResultType.Exception)
                        {
                            XtraMessageBox.Show(result.Message);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(result.Message);
                }
            }
        }

        /// <summary>
        /// Every change of focused row reloads the four detail tabs for the new order.
        /// </summary>
        private async void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            await ReloadDetail();
        }

        /// <summary>
        /// Same caption rule as the main grid, for the items tab.
        /// </summary>
        private void gridViewItem_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn col in gridViewItem.Columns.ToList())
            {
                col.Caption = L["SplitOrder::" + col.FieldName];
            }
        }

        private void gridViewItemDetail_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn col in gridViewItemDetail.Columns.ToList())
            {
                col.Caption = L["SplitOrder::" + col.FieldName];
            }
        }

        private void gridViewMetal_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn col in gridViewMetal.Columns.ToList())
            {
                col.Caption = L["SplitOrder::" + col.FieldName];
            }
        }

        /// <summary>
        /// Reruns the query with the current filters, starting from the page _page already holds.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void btnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The loop runs only once: it opens the filter editor for the first column and then
            // reloads.
            foreach (GridColumn col in gridView.Columns.ToList())
            {
                gridView.ShowFilterEditor(col);
                break;
            }
            Reload();
        }

        /// <summary>
        /// Saves the current layout of all five grids under their route keys and updates the cached
        /// copies, so later Reload and ReloadDetail calls apply the new layouts.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.Orders",
                Config = gridView.GetLayoutString()
            });
            _pageItemConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.Orders.Import",
                Config = gridViewItem.GetLayoutString()
            });
            _pageItemDetailConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.Orders.Delete",
                Config = gridViewItemDetail.GetLayoutString()
            });
            _pageMetalConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.Orders.Edit",
                Config = gridViewMetal.GetLayoutString()
            });
            _pageSourceFilesConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.Orders.ImportExcelOrder",
                Config = gridViewSourceFiles.GetLayoutString()
            });
            string _SuccessfullySaved = L["iShare::SuccessfullySaved"];
            string _Notification = L["iShare::Notification"];
            ToastNotificationsHelper.ShowNotification(_SuccessfullySaved, _Notification);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restoring deletes the saved layouts and clears the cached ones. The grids on screen
            // keep their current layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.Orders");
            _pageConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.Orders.Import");
            _pageItemConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.Orders.Delete");
            _pageItemDetailConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.Orders.Edit");
            _pageMetalConfigurationDto = null;
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.Orders.ImportExcelOrder");
            _pageSourceFilesConfigurationDto = null;
            string _SuccessfullyRestored = L["iShare::SuccessfullyRestored"];
            string _Notification = L["iShare::Notification"];
            ToastNotificationsHelper.ShowNotification(_SuccessfullyRestored, _Notification);
        }

        /// <summary>
        /// Loads the items, assemblies, hardware and source files of the focused order into the
        /// four detail tabs.
        /// </summary>
        private async Task ReloadDetail()
        {
            var viewModel = gridView.GetFocusedRow() as ViewOrderViewModel;
            if (viewModel == null)
            {
                // With no focused order, every detail grid is emptied.
                gridControlItem.DataSource = null;
                gridControlItemDetail.DataSource = null;
                gridControlMetal.DataSource = null;
                gridSourceFiles.DataSource = null;
                return;
            }
            // 查询订单物件表
            var resultItems = await _orderItemAppService.GetOrderItemListAsync(viewModel.OrderId);

            // 查询订单物件详情表
            var orderItemDetailDtos = (await _orderItemDetailAppService.GetOrderItemListAsync(new GetOrderItemDetailsInput()
            {
                OrderId = viewModel.OrderId
            })).Items;

            // Items are bound as returned, mapped to the item view model.
            gridControlItem.DataSource =
                _objectMapper.Map<IEnumerable<OrderItemDto>, IEnumerable<ViewItemViewModel>>(resultItems);

            // The assemblies tab shows only detail rows whose Discriminator is "AssemblyEntity";
            // null rows are skipped.
            gridControlItemDetail.DataSource =
                _objectMapper.Map<IEnumerable<OrderItemDetailDto>, IEnumerable<ViewItemDetailViewModel>>(
                    orderItemDetailDtos.Where(w => w != null && w.Discriminator == "AssemblyEntity"));

            #region 五金
            // 五金

            IEnumerable<ViewItemMetalViewModel> orderMetalViewModels =
                _objectMapper.Map<IEnumerable<OrderItemDetailDto>, IEnumerable<ViewItemMetalViewModel>>(
                    orderItemDetailDtos.Where(w => w != null && w.Discriminator == "MetalPartEntity")
                    .GroupBy(g => new { g.DetailName, g.Length, g.Width, g.Thk })
                    .Select(s =>
                    {
                        var orderMetalViewModel = s.First();
                        // This sets Cnt on the first DTO of the group itself before it is mapped.
                        orderMetalViewModel.Cnt = s.Sum(ss => ss.Cnt);
                        return orderMetalViewModel;
                    }));
            gridControlMetal.DataSource = orderMetalViewModels;
            #endregion
            #region XMLFile
            // Only the OrderId is set; it and an empty path are passed to the XML analysis that
            // produces the source file rows.
            var orderCreateDto = new OrderCreateDto()
            {
                OrderId = viewModel.OrderId
            };
            string OrderPath = string.Empty;
            List<ItemDetailSourceFileCreateDto> dto = await _manualAuditManager.GetXMLFileAnalysisAsync(orderCreateDto, OrderPath);
            gridSourceFiles.DataSource = dto;
            #endregion
            // 必须强制初始化后，视图才有数据,否则加载布局报呢错误！
            gridControlItem.ForceInitialize();
            gridControlItemDetail.ForceInitialize();
            gridControlMetal.ForceInitialize();
            gridSourceFiles.ForceInitialize();
            // Each detail grid gets its cached layout only after ForceInitialize has created its
            // columns.
            gridViewItem.LoadLayoutString(_pageItemConfigurationDto?.Config);
            gridViewItemDetail.LoadLayoutString(_pageItemDetailConfigurationDto?.Config);
            gridViewMetal.LoadLayoutString(_pageMetalConfigurationDto?.Config);
            gridViewSourceFiles.LoadLayoutString(_pageSourceFilesConfigurationDto?.Config);
        }

        /// <summary>
        /// Turns stored values into localized text for three columns of the main grid; null values
        /// keep the default display.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(ViewOrderViewModel.Status))
            {
                if (e.Value != null)
                {
                    // A status value becomes key "SplitOrder::ImportOrderStatus:Enum:" plus its
                    // text.
                    e.DisplayText = L["SplitOrder::ImportOrderStatus:Enum:" + e.Value.ToString()];
                }
            }
            if (e.Column.FieldName == nameof(ViewOrderViewModel.ProductionType))
            {
                if (e.Value != null)
                {
                    // "Retail" shows the retail text; any other non-null value shows the
                    // engineering text.
                    e.DisplayText = (e.Value.ToString() == "Retail" ? L["SplitOrder::Enum:Retail"] : L["SplitOrder::Enum:Engineering"]);
                }
            }
            if (e.Column.FieldName == nameof(ViewOrderViewModel.AuditStatus))
            {
                if (e.Value != null)
                {
                    // An audit value such as Passed becomes key "SplitOrder::Enum:Passed".
                    e.DisplayText = L["SplitOrder::Enum:" + e.Value.ToString()];
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The path must name an existing folder; an empty or missing path is refused with the
            // same message.
            var orderDataBackupPath = txtPath.Text.Trim().ToString();
            if (!Directory.Exists(orderDataBackupPath))
            {
                XtraMessageBox.Show(L["SplitOrder::OrderDataBackups:PathCannotempty"]);
                return;
            }
            List<OrderDataBackupsPathModel> list = new List<OrderDataBackupsPathModel>();
            var backupPath = new OrderDataBackupsPathModel();
            backupPath.BackupPath = orderDataBackupPath;
            list.Add(backupPath);
            // Writes a one-element list to the backup settings file; InitDataBindLoadAsync reads
            // the first entry back at the next load.
            FileHelper.WriteFile(_jsonSerializer.Serialize(list, true), _orderDataBackupFile);
            XtraMessageBox.Show(L["SplitOrder::SuccessfullySaved"]);
        }

        private async void barExportReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectRows = gridView.GetSelectedRows();
            if (selectRows.Length == 0)
            {
                return;
            }
            // Order ids are de-duplicated, so an order checked on several rows is exported once.
            List<string> orderIds = new List<string>();
            if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var selectId in selectRows)
                {
                    var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                    orderIds.AddIfNotContains(viewModel.OrderId);
                }
                foreach (var orderId in orderIds)
                {
                    // Runs the "ExportReport" output once per order, filtering on the OrderId
                    // field; an Exception result shows a message and the loop continues with the
                    // next order.
                    OperationResult operationResult = await _reportOutputLocalService.ReportOutputDataAsync("ExportReport", "OrderId", orderId, string.Empty, string.Empty);
                    if (operationResult.ResultType == OperationResultType.Exception)
                    {
                        XtraMessageBox.Show(operationResult.Message);
                    }
                }
            }
        }

        private async void btnGenerateMPR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!gridView.GetSelectedRows().Any()) { XtraMessageBox.Show(string.Format("{0}", L["SplitOrder::OrderDataBackups:PleaseSelectOrder"]), L["Package::OMSClient:Hint"]); return; }
            // Settings are fetched fresh so the current MPR folder is used.
            SplitOrderSettingDto splitOrderSettingDto = await this._splitOrderSettingsAppService.GetAsync();
            SplitOrderSettingDto setting = splitOrderSettingDto;
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this); //显示遮罩层
            try
            {
            // For each checked order, loads its detail rows and copies the assembly files into a
            // folder named after the order under the MPR path.
            foreach (var selectId in gridView.GetSelectedRows())
            {
                var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                if (viewModel == null)
                {
                    // A row that is not an order view model ends the loop; the finally block still
                    // closes the overlay.
                    return;
                }
                // 查询订单物件详情表
                var orderItemDetailDtos = (await _orderItemDetailAppService.GetOrderItemListAsync(new GetOrderItemDetailsInput()
                {
                    OrderId = viewModel.OrderId
                })).Items;

                // Only assembly rows are copied; an order without them is skipped.
                var resultItems = orderItemDetailDtos.Where(w => w.Discriminator == "AssemblyEntity").ToList();
                var creates = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderItemDetailCreateDto>>(resultItems);
                if (creates.Count > 0)
                {
                    // The copy is started on a thread-pool task that is not awaited, so the loop
                    // and the overlay do not wait for it to finish.
                    Task.Run(() => _itemDetailManager.CopyOrderFile(Path.Combine(setting.ImportOrderSettingDto.MPRPath, creates.FirstOrDefault().OrderId), creates));
                }
            }
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private readonly IXExcelTemplateOrderService _iXExcelTemplateOrderService;
        /// <summary>
        /// Reads the chosen spreadsheet into orders through the first active sales order template
        /// and sends them to the server as one import.
        /// </summary>
        private async void btnImportExcelOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this); //显示遮罩层
                try
                {
                    #region 获取订单模板
                    var orderTypeTemplates = await _iIXExcelTemplatesAppService.GetMsAsync(new Fentavan.BasicSetup.IXExcelTemplates.GetIXExcelTemplatesInput()
                    {
                        OrderType = Fentavan.BasicSetup.IXExcelTemplates.OrderType.SalesOrder,
                        IsActive = true,
                    });
                    #endregion
                    // With no active sales order template, a message is shown and nothing is
                    // imported.
                    if (orderTypeTemplates.Count > 0)
                    {
                        // Loads up to 999 operations of group "EB" and maps them to assembly
                        // operations that go with the import request.
                        var operations = await _operationAppService.GetListAsync(new GetOperationsInput()
                        {
                            MaxResultCount = 999,
                            OpGroup = "EB"
                        });
                        var assemblyOperationDto = _objectMapper.Map<IReadOnlyList<OperationDto>, IReadOnlyList<AssemblyOperationDto>>(operations.Items);
                        var current = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                        List<OrderCreateDto> orderCreateDtos = await _iXExcelTemplateOrderService.ExcelToOrder(_splitOrderSettingDto, orderTypeTemplates[0], openFileDialog.FileName);
                        // The orders travel as one JSON string together with this machine's IP
                        // address and the current user name.
                        ImportOrderLogStatus result = await _orderAppService.ImportOrderListAsync(new ImportOrderDto()
                        {
                            OrderCreateList = _jsonSerializer.Serialize(orderCreateDtos, true),//序列化订单数据集合
                            IpAddress = IPScanner.GetIpAddress(),
                            Handler = current.UserName,
                            AssemblyOperationDtos = assemblyOperationDto.ToList<Fentavan.SplitOrder.Assemblies.AssemblyOperationDto>()
                        });
                        // Both the failure message and the follow-up business event use the first
                        // parsed order's id.
                        if (result == ImportOrderLogStatus.Failed)
                        {
                            XtraMessageBox.Show(L["SplitOrder::ImportOrderFailedMsg"].ToString().FormatWith(orderCreateDtos.FirstOrDefault().OrderId));
                        }
                        else
                        {
                            await _orderAppService.ExecuteBusinessImportExcelOrderEventAsync(orderCreateDtos.FirstOrDefault().OrderId);
                            XtraMessageBox.Show(L["SplitOrder::ImportOrder:OrderImportComplete"]);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(L["BasicSetup::NoSetIXExcelTemplates_SalesOrder"]);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
                finally
                {
                    // The grid reloads whether the import succeeded, failed or threw.
                    this.Reload();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Source file columns use the "SplitOrder::ImportOrder:" key prefix, unlike the other
        /// grids.
        /// </summary>
        private void gridViewSourceFiles_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (GridColumn col in gridViewSourceFiles.Columns.ToList())
            {
                col.Caption = L["SplitOrder::ImportOrder:" + col.FieldName];
            }
        }

        private async void barOrdersExportReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectRows = gridView.GetSelectedRows();
            if (selectRows.Length == 0)
            {
                return;
            }
            List<string> orderIds = new List<string>();
            List<string> orderIds2 = new List<string>();
            if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string orderParam = string.Empty;
                // With several rows checked, the parameter is a comma-joined list of quoted ids
                // with inner quotes doubled, so orders A and B'C give 'A','B''C'.
                if (selectRows.Length > 1)
                {
                    foreach (var selectId in selectRows)
                    {
                        var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                        orderIds.AddIfNotContains(viewModel.OrderId);
                        orderIds2.AddIfNotContains("'" + viewModel.OrderId?.Replace("'", "''") + "'");
                    }
                    orderParam = string.Join(",", orderIds2);
                }
                else
                {
                    // With one row checked, the raw order id is passed without quotes.
                    orderParam = (gridView.GetRow(selectRows.FirstOrDefault()) as ViewOrderViewModel).OrderId;
                }
                // One "OrdersExportReport" output covers all checked orders at once, unlike the
                // per-order loop of barExportReport_ItemClick.
                OperationResult operationResult = await _reportOutputLocalService.ReportOutputDataAsync("OrdersExportReport", "OrderId", orderParam, string.Empty, string.Empty);
                if (operationResult.ResultType == OperationResultType.Exception)
                {
                    XtraMessageBox.Show(operationResult.Message);
                }
            }
        }

        /// <summary>
        /// Load runs the whole initialization; the grid stays empty until it finishes.
        /// </summary>
        private async void SplitOrderView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        private async void simpleButtonBack_Click(object sender, EventArgs e)
        {
            if (!gridView.GetSelectedRows().Any()) { XtraMessageBox.Show(string.Format("{0}", L["SplitOrder::OrderDataBackups:PleaseSelectOrder"]), L["Package::OMSClient:Hint"]); return; }
            string filePath = txtPath.Text.Trim().ToString();
            if (string.IsNullOrEmpty(filePath))
            {
                XtraMessageBox.Show(L["SplitOrder::OrderDataBackups:PleaseFillInThePath"]);
                return;
            }
            // Backups go into a subfolder named after today's long date string, formatted by the
            // current culture.
            string sToday = System.DateTime.Now.ToLongDateString().ToString();
            filePath = Path.Combine(filePath, sToday);
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            List<ViewOrderViewModel> viewModels = new List<ViewOrderViewModel>();
            List<ViewOrderViewModel> viewModels1 = new List<ViewOrderViewModel>();
            foreach (var selectId in gridView.GetSelectedRows())
            {
                var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                if (viewModel == null)
                {
                    return;
                }
                // Orders whose first status record has any stage flag false are collected, so the
                // user can confirm before backing up unfinished orders.
                var orderStatuses = await _orderStatusAppService.GetListAsync(new GetOrderStatusesInput()
                {
                    OrderId = viewModel.OrderId
                });
                if (orderStatuses.TotalCount > 0)
                {
                    OrderStatusDto orderStatusDto = orderStatuses.Items.Select(w => w.OrderStatus).FirstOrDefault();
                    if (orderStatusDto != null)
                    {
                        if (orderStatusDto.IsAdmitComplete == false || orderStatusDto.IsWaitingForShipmentAppointment == false || orderStatusDto.IsReservedShipment == false || orderStatusDto.IsScheduledLoadingPlan == false || orderStatusDto.IsReceiptCompletion == false
                             || orderStatusDto.IsInstallationCompletion == false || orderStatusDto.IsInstallationAcceptCompletion == false || orderStatusDto.IsDeliveryComplete == false || orderStatusDto.IsOutStorageComplete == false || orderStatusDto.IsImportComplete == false
                             || orderStatusDto.IsSolutionComplete == false || orderStatusDto.IsBatchOrderComplete == false || orderStatusDto.IsWorkOrderComplete == false || orderStatusDto.IsPackageComplete == false || orderStatusDto.IsInStorageComplete == false)
                        {
                            viewModels1.Add(viewModel);
                        }
                    }
                }
                // Every checked order is backed up, whether or not it was flagged above.
                viewModels.Add(viewModel);
            }
            if (viewModels1.Any())
            {
                // Anything other than OK on the warning cancels the whole backup.
                if (XtraMessageBox.Show(string.Format(L["SplitOrder::OrderDataBackups:DoYouWantToBackUp"], string.Join(",", viewModels1.Select(x => x.OrderId).ToArray())), "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            if (Directory.Exists(filePath))
            {
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this); //显示遮罩层
                foreach (var viewModel in viewModels)
                {
                    string jsonPath = string.Empty;
                    string orderInfo = string.Empty;
                    try
                    {
                        // The server returns the order's full data as a string, which is written
                        // as-is to the JSON file.
                        orderInfo = await _orderAppService.GetOrderAllInfoAsync(viewModel.OrderId);
                    }
                    catch (Exception ex)
                    {
                        // On failure the overlay is closed, the message shown and the exception
                        // rethrown, which ends the backup loop.
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                    finally
                    {
                        // Runs even after an exception, but writes nothing when no data was
                        // returned.
                        if (!string.IsNullOrEmpty(orderInfo))
                        {
                            string orderPath = filePath;
                            if (!string.IsNullOrEmpty(viewModel.SalesOrderNo))
                            {
                                // Orders with a sales order number get their own subfolder, so
                                // sales order S1 and order O1 give <path>\<today>\S1\O1.json.
                                orderPath = Path.Combine(filePath, viewModel.SalesOrderNo);
                                if (!Directory.Exists(orderPath))
                                {
                                    Directory.CreateDirectory(orderPath);
                                }
                            }
                            jsonPath = Path.Combine(orderPath, viewModel.OrderId + ".json");
                            if (!File.Exists(jsonPath))
                            {
                                File.Create(jsonPath).Close();
                            }
                            // An existing file for the same order on the same day is overwritten.
                            FileHelper.WriteFile(orderInfo, jsonPath);
                        }
                    }
                }
                this.Reload();
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(L["SplitOrder::OrderDataBackups:BackupCompleted"]);
            }
            else
            {
                XtraMessageBox.Show(L["SplitOrder::OrderDataBackups:PleaseFillInThePathIsNotExist"]);
            }
        }

        private async void simpleButtonReduction_Click(object sender, EventArgs e)
        {
            // The folder must exist before the restore dialog opens.
            string filePath = txtPath.Text.Trim().ToString();
            if (!Directory.Exists(filePath))
            {
                XtraMessageBox.Show(L["SplitOrder::OrderDataBackups:PathCannotempty"]);
                return;
            }
            _orderDataBackupLogDialog.path = filePath;
            // The dialog takes the folder and loads its backup list before it is shown; the grid
            // reloads only if it closes with OK.
            await _orderDataBackupLogDialog.GetData();
            if (this._orderDataBackupLogDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Reload();
            }
        }

        private async void btnGenerateDxf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectRows = gridView.GetSelectedRows();
            if (selectRows.Length == 0)
            {
                return;
            }
            // Order ids are de-duplicated before the user picks the output folder.
            List<string> orderIds = new List<string>();
            foreach (var selectId in selectRows)
            {
                var viewModel = gridView.GetRow(selectId) as ViewOrderViewModel;
                orderIds.AddIfNotContains(viewModel.OrderId);
            }
            FolderBrowserDialog browserDialog = new FolderBrowserDialog();
            if (browserDialog.ShowDialog() == DialogResult.OK)
            {
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this); //显示遮罩层
                try
                {
                    foreach (var orderId in orderIds)
                    {
                        // Each order yields a set of DXF documents, each saved into the chosen
                        // folder under its own Name.
                        var dxfDocuments = await _dXFMananger.GetDxfDocument(orderId);
                        foreach (DxfDocument dxfDocument in dxfDocuments)
                        {
                            dxfDocument.Save(Path.Combine(browserDialog.SelectedPath, dxfDocument.Name));
                        }
                    }
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
                catch (Exception ex)
                {
                    // Any exception stops the remaining orders, closes the overlay and shows the
                    // message.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private async void barUrgentSign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts on the focused row only.
            var viewModel = gridView.GetFocusedRow() as ViewOrderViewModel;
            if (viewModel == null)
            {
                return;
            }
            // The dialog starts from the order's current urgent sign and returns the chosen one in
            // the same field.
            _splitOrderUrgentSignDialog.orderId = viewModel.OrderId;
            _splitOrderUrgentSignDialog.urgentSign = viewModel.UrgentSign;
            if (this._splitOrderUrgentSignDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 查询订单
                OrderDto orderDto = await _orderAppService.GetAsync(viewModel.Id);
                // 编辑订单
                var orderUpdateDto = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderDto);
                // A fresh copy of the order is fetched and only UrgentSign is changed before the
                // update, so other fields keep their server values.
                orderUpdateDto.UrgentSign = _splitOrderUrgentSignDialog.urgentSign;
                await _orderAppService.UpdateAsync(viewModel.Id, orderUpdateDto);
                Reload();
            }
        }
    }
}
