/*
 * Runs the reviewer's order list screen. It loads a paged list of orders filtered by the current
 * user name as auditor from the audit service, shows it in the grid, and drives per-order actions
 * from the ribbon. The Load event runs InitDataBindLoadAsync, which sets button visibility from
 * permissions, reads the page layout and auditing settings, prepares the external database list
 * through InitWccBind, and then calls Reload. Every later search, page move, mode toggle and
 * successful action goes back through Reload. The settings fields filled during load are read by
 * the handlers, so those handlers assume load has finished. Most actions use the focused row,
 * while receive and report export use the checked rows.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraSplashScreen;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel;
using ProadminViewModel = Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ProadminViewModel;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.MessageService.Notifications;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.Settings;
using Fentavan.Warehouse.MaterialOccupancies;
using Fentavan.Warehouse.OrderRequirements;
using Fentavan.Warehouse.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class MyAuditOrderView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Paging state shared by Reload and the navigator. Reload passes it through Paged into the
        /// list query, and the navigator handler moves it before reloading, so page position
        /// survives searches and toggles until it is moved again.
        /// </summary>
        private PagedModel _page = new PagedModel();
        private readonly IOrderRequirementsAppService _orderRequirementsAppService;
        private readonly IOrderForWarehouseAppService _orderForWarehouseAppService;
        private readonly IWarehouseSettingAppService _warehouseSettingAppService;
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly IReportOutputService _reportOutputService;
        private readonly PreviewReportDialog _previewReportDialog;
        /// <summary>
        /// Localizer used for every caption and message. Keys are often built at run time by
        /// appending a field name or enum value to a fixed prefix.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Cleared after the first DataSourceChanged, so column captions are localized only on the
        /// first binding and not on every reload.
        /// </summary>
        private bool _firstLoad = true;
        /// <summary>
        /// Entries from DataBase.json whose DataSource matches the first item of the version's
        /// database info list. ImportOrder searches them by InitialCatalog to choose the
        /// credentials it writes for the external database.
        /// </summary>
        private List<DataBaseViewModel> _dataBaseModels = new List<DataBaseViewModel>();
        private Fentavan.iShare.Client.Forms.Shared.Services.DogLicenseManager _dogLicenseManager;
        private IOrderAppService _orderAppService;
        private IObjectMapper _objectMapper;
        private IApplicationConfigurationProvider _profileAppService;
        private string _userName;
        private AuditOrderDialog _auditOrderDialog;
        private AuditOrderRemarkDialog _auditOrderRemarkDialog;
        private AuditOrderForPackageDialog _auditOrderForPackageDialog;
        private PageConfigurationDto _pageConfigurationDto;
        private IPageConfigurationAppService _pageConfigurationAppService;
        private DisplayMprFileDialog _displayMprFileDialog;
        /// <summary>
        /// Filled by InitWccBind. When GetIXVersionAsync returns null it stays null and the
        /// database list is not built. ImportOrder reads it when switching databases and when
        /// opening the external connection, so import needs it set.
        /// </summary>
        private ELTATO.Version.IJudgeVersion _version;
        private IAddDynamicButtonService _addDynamicButtonService;
        private IApplicationConfigurationProvider _applicationConfigurationProvider;
        private IImportOrderService _importOrderService;
        private ISplitOrderSettingsAppService _splitOrderSettingsAppService;

        private IFileDescriptorAppService _fileDescriptorAppService;

        private ISalesOrderAppService _salesOrderAppService;
        private IAuditOrderAppService _auditOrderAppService;
        /// <summary>
        /// Set when the user holds the final-audit policy. Reload sends it as IsFinalAudit with
        /// every list query.
        /// </summary>
        private bool _finalman;
        private IImportOrderAppService _importOrderAppService;

        private GenerateQuotationManager _generateQuotationManager;

        private AuditOrderCheckLogsDialog _auditOrderCheckLogsDialog;

        private IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        /// <summary>
        /// Copied from auditing settings at load. When true, Reload drops rows without a sales
        /// order number and groups by SalesOrderNo, and multi-select is enabled.
        /// </summary>
        private bool _isAuditBySalesOrder;
        /// <summary>
        /// Copied from auditing settings at load. When true, ImportOrder rewrites the external
        /// database settings for the row's DataBaseName before it queries.
        /// </summary>
        private bool _switchDataBaseByOrder;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private SplitOrderSettingDto _splitOrderSettingDto;
        private IReportOutputLocalService _reportOutputLocalService;
        private IAuditOrderExtendAppService _auditOrderExtendAppService;

        private IOrderExtendAppService _orderExtendAppService;
        private QuoteAuditDialog _quoteAuditDialog;

        /// <summary>
        /// Folder under the application base directory that receives the CSV copies made during the
        /// pre-occupancy flow.
        /// </summary>
        public string optimizeCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeCsvFile");
        /// <summary>
        /// Evaluated once, when the type is first used. It selects this machine's optimize settings
        /// and is written into the optimize logs.
        /// </summary>
        public static string _ip = Fentavan.Utility.Net.IPScanner.GetIpAddress();
        /// <summary>
        /// Guards the one-time application of the saved grid layout in Reload. Later reloads
        /// therefore keep the user's live column changes.
        /// </summary>
        private bool loaded = false;
        private IJsonSerializer _jsonSerializer = null;
        private CUObjectDialog _dialog;
        private ICalculationOrdersMaterialService _iCalculationOrdersMaterialService;
        /// <summary>
        /// JSON list of database entries read by InitWccDataBaseList. A missing or empty file
        /// leaves _dataBaseModels unchanged.
        /// </summary>
        private static string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "DataBase.json");
        private AuditingSettingDto _auditingSettingDto;
        private IPartOptParamsAppService _partOptParamsAppService;
        private IPartSawParamsAppService _partSawParamsAppService;
        private ICSVOptimizationService _csvOptimizationService;
        private IOptimizationService _optimizationService;
        private IReportOutputAppService _reportOutputAppService;
        private IOptimizationSettingsAppService _optimizationSettingsAppService;
        private IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private IOptimizeSettingAppService _optimizeSettingAppService;
        private ICSVOptimizeBoardsAppService _csvOptimizeBoardsAppService;
        private IMaterialOccupanciesAppService _materialOccupanciesAppService;
        private ShowOrderMaterialDialog _showOrderMaterialDialog;
        private OrderForWarehouseDialog _orderForWarehouseDialog;

        private IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private InitWCCBindManager _initWCCBindManager;

        /// <summary>
        /// Every collaborator comes from dependency injection. ITransientDependency registers the
        /// view as transient, so each resolve builds a new view, although the injected dialogs are
        /// whatever instances the container supplies.
        /// </summary>
        public MyAuditOrderView(IOrderAppService orderAppService, ILocalizationConfiguration l, IObjectMapper objectMapper, IApplicationConfigurationProvider profileAppService, AuditOrderDialog auditOrderDialog, QuoteOrderDialog quoteOrderDialog, AuditOrderRemarkDialog auditOrderRemarkDialog, AuditOrderForPackageDialog auditOrderForPackageDialog, IPageConfigurationAppService pageConfigurationAppService, DisplayMprFileDialog displayMprFileDialog, IAddDynamicButtonService addDynamicButtonService, IApplicationConfigurationProvider applicationConfigurationProvider, IImportOrderService importOrderService, ISplitOrderSettingsAppService splitOrderSettingsAppService, IFileDescriptorAppService fileDescriptorAppService, ISalesOrderAppService salesOrderAppService, IAuditOrderAppService auditOrderAppService, IImportOrderAppService importOrderAppService, GenerateQuotationManager generateQuotationManager, AuditOrderCheckLogsDialog auditOrderCheckLogsDialog, Fentavan.iShare.FileManagement.Files.iShareFileDescriptorAppService iShareFileDescriptorAppService, IOrderAuditingSettingsAppService orderAuditingSettingsAppService, IReportOutputLocalService reportOutputLocalService, IAuditOrderExtendAppService auditOrderExtendAppService, QuoteAuditDialog quoteAuditDialog, Fentavan.iShare.Client.Forms.Shared.Services.DogLicenseManager dogLicenseManager, PreviewReportDialog previewReportDialog, IReportOutputService reportOutputService, IJsonSerializer jsonSerializer, CUObjectDialog dialog, IOrderExtendAppService orderExtendAppService, ICalculationOrdersMaterialService iCalculationOrdersMaterialService, ILicenseManageAppService licenseManageAppService, IWarehouseSettingAppService warehouseSettingAppService, IOrderForWarehouseAppService orderForWarehouseAppService, IPartOptParamsAppService partOptParamsAppService, IPartSawParamsAppService partSawParamsAppService, ICSVOptimizationService cSVOptimizationService, IOptimizationService optimizationService, IReportOutputAppService reportOutputAppService, IOptimizationSettingsAppService optimizationSettingsAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IOptimizeSettingAppService optimizeSettingAppService, ICSVOptimizeBoardsAppService cSVOptimizeBoardsAppService, IMaterialOccupanciesAppService materialOccupanciesAppService, ShowOrderMaterialDialog showOrderMaterialDialog, OrderForWarehouseDialog orderForWarehouseDialog, IQuoteTypeResultsAppService quoteTypeResultsAppService, IOrderRequirementsAppService orderRequirementsAppService, InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _orderRequirementsAppService = orderRequirementsAppService;
            _orderForWarehouseAppService = orderForWarehouseAppService;
            _warehouseSettingAppService = warehouseSettingAppService;
            _licenseManageAppService = licenseManageAppService;
            _dogLicenseManager = dogLicenseManager;
            _auditOrderExtendAppService = auditOrderExtendAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _generateQuotationManager = generateQuotationManager;
            _importOrderAppService = importOrderAppService;
            _auditOrderForPackageDialog = auditOrderForPackageDialog;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _orderAppService = orderAppService;
            _profileAppService = profileAppService;
            _auditOrderDialog = auditOrderDialog;
            _auditOrderRemarkDialog = auditOrderRemarkDialog;
            _pageConfigurationAppService = pageConfigurationAppService;
            _displayMprFileDialog = displayMprFileDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _importOrderService = importOrderService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _salesOrderAppService = salesOrderAppService;
            _auditOrderAppService = auditOrderAppService;
            _auditOrderCheckLogsDialog = auditOrderCheckLogsDialog;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _quoteAuditDialog = quoteAuditDialog;
            _previewReportDialog = previewReportDialog;
            _reportOutputService = reportOutputService;
            _jsonSerializer = jsonSerializer;
            _orderExtendAppService = orderExtendAppService;
            _dialog = dialog;
            _iCalculationOrdersMaterialService = iCalculationOrdersMaterialService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _csvOptimizationService = cSVOptimizationService;
            _optimizationService = optimizationService;
            _reportOutputAppService = reportOutputAppService;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _csvOptimizeBoardsAppService = cSVOptimizeBoardsAppService;
            _materialOccupanciesAppService = materialOccupanciesAppService;
            _showOrderMaterialDialog = showOrderMaterialDialog;
            _orderForWarehouseDialog = orderForWarehouseDialog;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            // InitializeComponent creates the grid, ribbon and editors and hooks the handlers
            // below. Data loading waits for the Load event.
            InitializeComponent();
        }


        /// <summary>
        /// Re-reads split-order settings and the version object, then rebuilds the database list
        /// only when a version exists. It runs at load and again from ImportOrder when register
        /// reading is enabled, so those settings are current at import time.
        /// </summary>
        private async Task InitWccBind()
        {
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            _version = await _initWCCBindManager.GetIXVersionAsync();
            // With no version there is nothing to match database entries against, so the list is
            // left as it was.
            if (_version == null)
            {
                return;
            }
            InitWccDataBaseList();
        }

        /// <summary>
        /// Keeps the JSON entries whose DataSource equals the first item of the version's database
        /// info list. Matches are appended without clearing, so a repeated call adds the same
        /// entries again. ImportOrder's FirstOrDefault lookup returns the same entry either way.
        /// </summary>
        private void InitWccDataBaseList()
        {
            if (System.IO.File.Exists(_dataBaseFile))
            {
                string jsonText = Fentavan.Utility.IO.FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(jsonText))
                {
                    List<DataBaseViewModel> dataBases = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(jsonText);
                    if (_version != null)
                    {
                        // 获取DataBase
                        var dataItems = _version.GetDataBaseInfoList;
                        // Item 0 holds the data source. ImportOrder passes items 2 and 3 of the
                        // same list in the places where it otherwise passes an entry's UserId and
                        // Password.
                        string dataInfo = dataItems[0];
                        foreach (DataBaseViewModel dataBaseItem in dataBases)
                        {
                            if (dataBaseItem.DataSource == dataInfo)
                            {
                                _dataBaseModels.Add(dataBaseItem);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Load sequence. Captions and visibility come from policy checks first. Then the saved
        /// layout, dynamic buttons and auditing settings are fetched, and InitWccBind sets _version
        /// before the first Reload. Reload reads _pageConfigurationDto, _isAuditBySalesOrder and
        /// _finalman, so moving Reload earlier would make the first query and layout run with
        /// default values.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {

            //界面字体
            Controls.SetControlsStyle(L, "SplitOrder");
            // The license check runs before the many policy checks below, which go through the
            // same manager.
            await _dogLicenseManager.CheckLicenseAsync();
            // The user name becomes both DataAuditor and DwgAuditor in every list query, and it is
            // the assignee when orders are received.
            CurrentUserDto newDto = await _profileAppService.GetCurrentUserDtoAsync();
            _userName = newDto.UserName;
            // Prepares the shared edit dialog used by barModifyInfoAndPrices for the order-extend
            // fields of the split-order module.
            _dialog.ModuleName = "SplitOrder";
            _dialog.FieldName = "OrderExtend";
            _dialog.Text = L["SplitOrder::Permission:ModifyInfoAndPrices"];
            // With this policy the order id box, its search button and the spacer are hidden and
            // the root padding is removed. The sales order number box and the fuzzy filter box
            // stay visible.
            if (await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.HideSearchPanel"))
            {
                layoutControlItem2.Visibility = emptySpaceItem1.Visibility = layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                Root.Padding = new DevExpress.XtraLayout.Utils.Padding();

            }
            // Each button gets its icon and localized caption from a key. Visibility then follows
            // the matching MyOrders policy, and buttons without a policy check here keep their
            // designer visibility.
            btnAudit.InitImageAndLanguage("iShare::Permission:Check", L);
            btnAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.Check") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRecieve.InitImageAndLanguage("SplitOrder::Permission:Recieve", L);
            btnRecieve.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.Recieve") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.Visibility = btnLayoutRestore.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnShowQuote.InitImageAndLanguage("SplitOrder::ShowQuote", L);
            // Hidden at first. gridView_FocusedRowChanged shows it only for orders that have quote
            // results, and only when the user holds the ShowQuote policy.
            btnShowQuote.Visibility = BarItemVisibility.Never;
            btnDisplayMpr.InitImageAndLanguage("iShare::Permission:DisplayMpr", L);
            btnDisplayMpr.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.DisplayMpr") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnImportOrder.InitImageAndLanguage("SplitOrder::ImportOrder:OrderImport", L);
            btnImportOrder.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ImportOrder") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDownloadFile.InitImageAndLanguage("SplitOrder::Permission:DownloadFile", L);
            btnDownloadFile.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.DownloadFile") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDownloadEffectFile.InitImageAndLanguage("SplitOrder::Permission:DownloadEffectFile", L);
            btnDownloadEffectFile.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.DownloadEffectFile") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLogView.InitImageAndLanguage("SplitOrder::Audit:LogView", L);
            btnReportExport.InitImageAndLanguage("SplitOrder::Permission:ReportExport", L);
            btnReportExport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ReportExport") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLookAudit.InitImageAndLanguage("SplitOrder::Permission:LookCheck", L);
            btnLookAudit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.LookCheck") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnExportWCCReport.InitImageAndLanguage("SplitOrder::Permission:ExportWCCReport", L);
            btnExportWCCReport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ExportWCCReport") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDownloadQuoteFile.InitImageAndLanguage("SplitOrder::Permission:QuoteFile", L);
            btnDownloadQuoteFile.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.QuoteFile") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barModifyInfoAndPrices.InitImageAndLanguage("SplitOrder::Permission:ModifyInfoAndPrices", L);
            barModifyInfoAndPrices.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ModifyInfoAndPrices") ? BarItemVisibility.Always : BarItemVisibility.Never;
            txtSalesOrderNo.Properties.NullValuePrompt = L["SplitOrder::SalesOrderNo"];
            txtOrderSearch.Properties.NullValuePrompt = L["SplitOrder::OrderId"];
            btnOrderSearch.InitImageAndLanguage("SplitOrder::Search", L);
            btnFilterText.InitImageAndLanguage("SplitOrder::Permission:FuzzyFindFilter", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            barSubItemExport.InitImageAndLanguage("iShare::Permission:Export", L);
            barSubItemPreview.InitImageAndLanguage("iShare::Permission:Preview", L);
            btnPreOccupancyCalculation.InitImageAndLanguage("SplitOrder::Permission:PreOccupancyCalculation", L);
            btnPreOccupancyCalculation.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.PreOccupancyCalculation") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barMaterialOccupancyView.InitImageAndLanguage("SplitOrder::Permission:ShowMaterialOccupancy", L);
            barMaterialOccupancyView.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ShowMaterialOccupancy") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Final auditors get the final-audit list, because Reload passes _finalman as
            // IsFinalAudit.
            if (await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.Final"))
            {
                _finalman = true;
            }
            btnDisplayMpr.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.DisplayMpr") ? BarItemVisibility.Always : BarItemVisibility.Never;

            //判断License等级  增加 物料计算 按钮
            var licenseManageDto = await _licenseManageAppService.GetLicenseManageAsync();
            // The material-calculation button needs both the license role and the per-user policy.
            // Without the role it stays hidden whatever the policy says.
            if (licenseManageDto.RoleLists.Contains("MaterialCalculation.MaterialCalculations"))
            {
                btnAddMaterialQueue.InitImageAndLanguage("SplitOrder::Permission:MaterialCalculations", L);
                btnAddMaterialQueue.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.MaterialCalculation") ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
            {
                btnAddMaterialQueue.Visibility = BarItemVisibility.Never;
            }
            // Extension call that makes the grid read-only. Editing is also switched off in the
            // designer.
            gridView.OptionsReadOnly();
            // This must finish before Reload, which applies the stored layout the first time it
            // succeeds.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("AuditOrder.Basic.MyOrders");
            // Adds customizable ribbon buttons under the same route key that layout save and
            // restore use.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("AuditOrder.Basic.MyOrders", ribbonPage1, gridView);
            _auditingSettingDto = await _orderAuditingSettingsAppService.GetAsync();
            _isAuditBySalesOrder = _auditingSettingDto.IsAuditBySalesOrder;
            _switchDataBaseByOrder = _auditingSettingDto.SwitchDataBaseByOrder;
            await InitWccBind();
            // First data load. After this, reloads are driven only by user actions.
            await Reload();
            _dogLicenseManager.DisplayLicenseMessage(false);
        }
        /// <summary>
        /// Fetches one page of orders and rebinds the grid. The query carries the toggle state, the
        /// user as both auditors, the final-audit flag, the sales order and order id texts, the
        /// fuzzy filter words and the paging from _page. The overlay covers the control during the
        /// call, and the search button is disabled so a second click cannot start another query.
        /// </summary>
        private async Task Reload()
        {
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnOrderSearch.Enabled = false;
                // A null EditValue is sent as null so the server ignores that field. A non-null
                // value is sent as its text.
                var orderIdLike = txtOrderSearch.EditValue == null ? null : txtOrderSearch.EditValue.ToString();
                var salesOrderNo = txtSalesOrderNo.EditValue == null ? null : txtSalesOrderNo.EditValue.ToString();
                // Each space-separated word of the fuzzy filter is sent as its own term. The whole
                // text is applied again on the client with ApplyFindFilter at the end.
                var filterTextList = txtFilterText.Text.Split(" ").ToList();
                var result = await _auditOrderExtendAppService.GetMyAuditOrderListAsync(new GetAuditOrdersInput()
                {
                    ToggleMode = toggleMode.Checked,
                    DataAuditor = _userName,
                    DwgAuditor = _userName,
                    IsFinalAudit = _finalman,
                    SalesOrderNo = salesOrderNo,
                    OrderIdLike = orderIdLike,
                    FilterTextList = filterTextList,
                }.Paged(_page));
                var list = _objectMapper.Map<IReadOnlyList<MyAuditOrderDto>, IReadOnlyList<OrderViewModel>>(result.Items);
                // This filter runs after paging, so a page can show fewer rows than its size. For
                // example, a page of 20 that holds 3 orders without a sales order number shows 17
                // rows, while the navigator still shows the server total.
                if (_isAuditBySalesOrder)
                {
                    list = list.Where(w => !string.IsNullOrWhiteSpace(w.SalesOrderNo)).ToList();
                    gridView.OptionsSelection.MultiSelect = true;
                }
                // Assigning the data source raises DataSourceChanged, which localizes the captions
                // on the first binding.
                gridControl.DataSource = list;// 这里同时改变record count
                // The paging model formats the record text from the localized pattern and the
                // server's total count. The navigator shows this text centered.
                gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"],
                    result.TotalCount)];
                // The stored layout is applied once per view instance. A null config from the
                // settings service is passed on as it is.
                if (!loaded)
                {
                    gridView.LoadLayoutString(_pageConfigurationDto?.Config);
                    loaded = true;
                }
                // In sales order mode the grid groups by SalesOrderNo, and group-row checkboxes
                // are hidden so selection happens per order row. The AuditStatus group summary is
                // attached to that column's group footer only if it has no footer column yet.
                if (_isAuditBySalesOrder)
                {
                    //按合同拆单审核
                    gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.False;
                    // The bound view model must expose a SalesOrderNo column, because the
                    // FirstOrDefault result is used directly.
                    gridView.Columns.Where(w => w.FieldName == "SalesOrderNo").FirstOrDefault().GroupIndex = 0;
                    // The summary item comes from the designer as a Custom summary on AuditStatus.
                    // gridView_CustomSummaryCalculate computes its text.
                    var gsi = gridView.GroupSummary.FirstOrDefault(x => x.FieldName == "AuditStatus") as GridGroupSummaryItem;
                    if (gsi != null && gsi.ShowInGroupColumnFooter == null)
                    {
                        var column = gridView.Columns.FirstOrDefault(x => x.FieldName == "AuditStatus");
                        if (column != null)
                            gsi.ShowInGroupColumnFooter = column;
                    }
                }
                else
                {
                    gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.True;
                    // GroupIndex -1 removes the grouping when the sales order setting is off.
                    gridView.Columns.Where(w => w.FieldName == "SalesOrderNo").FirstOrDefault().GroupIndex = -1;
                }
                // The find filter narrows rows on the client after the server has already filtered
                // by the same words.
                gridView.ApplyFindFilter(txtFilterText.Text);
            }
            catch (Exception exx)
            {
                // The overlay is closed and the exception is rethrown to the caller. The finally
                // block below still runs and re-enables the search button.
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                throw exx;
            }
            finally
            {
                btnOrderSearch.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }
        /// <summary>
        /// Turns raw Status and ProductionType values into localized text by appending the value to
        /// a fixed key prefix. For example, a Status of 3 is looked up as
        /// "SplitOrder::ImportOrderStatus:Enum:3". A null Status keeps the grid's default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                if (e.Value != null)
                {
                    e.DisplayText = L["SplitOrder::ImportOrderStatus:Enum:" + e.Value.ToString()];
                }
            }
            if (e.Column.FieldName == "ProductionType")
            {
                e.DisplayText = L["SplitOrder::Enum:" + e.Value.ToString()];
            }
        }

        /// <summary>
        /// On the first binding, every column caption becomes the localized "SplitOrder::" +
        /// FieldName. For example, OrderId is looked up as "SplitOrder::OrderId".
        /// </summary>
        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            if (_firstLoad)
            {
                foreach (GridColumn column in gridView.Columns.ToList())
                {
                    column.Caption = L["SplitOrder::" + column.FieldName];
                }
                _firstLoad = false;
            }
        }
        /// <summary>
        /// Button tags come from the designer's custom navigator buttons: FirstPage, PrevPage,
        /// NextPage and LastPage. The paging model moves by that action, and Reload fetches the new
        /// page.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        /// <summary>
        /// Checked means receive mode. Only Receive stays usable among these buttons, and several
        /// rows can be checked for assignment. Unchecked restores audit, import and download, and
        /// multi-select then follows the sales order setting. Reload follows because ToggleMode is
        /// part of the query.
        /// </summary>
        private async void toggleMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {

            if (toggleMode.Checked)
            {
                btnImportOrder.Enabled = false;
                btnAudit.Enabled = false;
                btnRecieve.Enabled = true;
                btnDownloadFile.Enabled = false;
                btnDownloadEffectFile.Enabled = false;
                gridView.OptionsSelection.MultiSelect = true;
            }
            else
            {
                btnImportOrder.Enabled = true;
                btnAudit.Enabled = true;
                btnRecieve.Enabled = false;
                btnDownloadFile.Enabled = true;
                btnDownloadEffectFile.Enabled = true;
                gridView.OptionsSelection.MultiSelect = _isAuditBySalesOrder;
            }
            await Reload();
        }

        /// <summary>
        /// Assigns every checked row to the current user in one call. Nothing happens when no row
        /// is checked. The overlay is closed before each message box so the message is not hidden
        /// behind it, and errors are shown rather than rethrown.
        /// </summary>
        private async void btnRecieve_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handles = gridView.GetSelectedRows();
            if (handles.Length == 0)
            {
                return;
            }
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The row's Id is sent, not its OrderId.
                var ids = handles.Select(s => (gridView.GetRow(s) as OrderViewModel).Id).ToArray();
                await _auditOrderAppService.AssignAsync(ids, _userName);
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                // Reload runs only after the user closes the success message.
                XtraMessageBox.Show(L["SplitOrder::Audit:RecieveSuccessfully"]);
                await Reload();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                XtraMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The button stays disabled while the dialog is open, so a second click cannot start
        /// another open. The finally block re-enables it even when opening fails.
        /// </summary>
        private async void btnLookAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnLookAudit.Enabled = false;
            try
            {
                await ShowAuditOrderDialog(OperMode.Look);
            }
            finally
            {
                btnLookAudit.Enabled = true;
            }
        }
        /// <summary>
        /// The same guard as LookAudit, with the dialog opened in Audit mode.
        /// </summary>
        private async void btnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnAudit.Enabled = false;
            try
            {
                await ShowAuditOrderDialog(OperMode.Audit);
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// Prepares the shared audit dialog for the focused order and shows it modally. Bind
        /// returns a message when the order cannot be opened in the given mode, and that message is
        /// shown instead of the dialog. The grid reloads only when the dialog closes with OK.
        /// </summary>
        private async Task ShowAuditOrderDialog(OperMode operMode)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            _auditOrderDialog.OrderId = row.OrderId;
            _auditOrderDialog.SalesOrderNo = row.SalesOrderNo;
            _auditOrderDialog.DataBaseName = row.DataBaseName;
            // Bind receives the row's audit status, the version object, the mode and this view.
            var msg = await _auditOrderDialog.Bind(row.AuditStatus, _version, operMode, this);
            SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            if (!string.IsNullOrWhiteSpace(msg))
            {
                XtraMessageBox.Show(msg);
                return;
            }
            // The dialog instance is shared, so it is shown only when it is not already visible.
            if (!_auditOrderDialog.Visible)
            {
                if (_auditOrderDialog.ShowDialog() == DialogResult.OK)
                {
                    await Reload();
                }
            }
        }

        /// <summary>
        /// 显示报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnShowQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay appears before the row check. The finally block closes it and reloads
            // even when no row is focused, because a return inside try still passes through
            // finally.
            var overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var row = gridView.GetFocusedRow() as OrderViewModel;
                if (row == null)
                {
                    return;
                }
                _quoteAuditDialog.orderId = row.OrderId;
                // The order's quotation total is written as text into the dialog's caption item.
                _quoteAuditDialog.barStaticOrderSumPrice.Caption = row.SplitOrderQuotationPrice.ToString();
                // A missing sales order id becomes Guid.Empty through GetValueOrDefault.
                _quoteAuditDialog.salesOrderId = row.SalesOrderId.GetValueOrDefault();
                _quoteAuditDialog.salesOrderNo = row.SalesOrderNo;
                _quoteAuditDialog.IsEdit = false;
                await _quoteAuditDialog.ReloadAsync(row.OrderId);
                _quoteAuditDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                await Reload();
            }
        }
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Saves the grid's current layout string under the page route key. The load step reads the
        /// same key.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "AuditOrder.Basic.MyOrders",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnDisplayMpr_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            await _displayMprFileDialog.Reload(row.OrderId);
            _displayMprFileDialog.ShowDialog();
        }

        /// <summary>
        /// Deletes the saved layout. The open grid keeps its current layout because Reload applies
        /// stored layouts only once per view instance, so the default layout appears on the next
        /// load.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("AuditOrder.Basic.MyOrders");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Rows whose CheckPxmCount is positive get a yellow background. Other rows keep the
        /// default appearance.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as OrderViewModel;
            if (row == null)
            {
                return;
            }
            if (row.CheckPxmCount > 0)
            {
                e.Appearance.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Imports the focused order and reloads when ImportOrder reports that it ran.
        /// </summary>
        private async void btnImportOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            if (await ImportOrder(row.DataBaseName, row.OrderId))
            {
                await Reload();
            }
        }
        /// <summary>
        /// Re-imports one order from the external database after a Yes/No confirmation. It returns
        /// false when the user declines, when the database info list is incomplete, or when no
        /// source rows match. Once the import service has run it returns true, whether the import
        /// succeeded or reported errors, so the caller reloads in both cases. Each early return
        /// closes the wait form opened here.
        /// </summary>
        public async Task<bool> ImportOrder(string dataBaseName, string orderId)
        {
            if (XtraMessageBox.Show(L["SplitOrder::WillImportOrder"], "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }

            SplashScreenManager.ShowDefaultWaitForm();
            // With register reading enabled, the version and database list are refreshed before
            // use.
            if (_splitOrderSettingDto.ManualImportOrderSettingDto.EnableImportOrderReadRegister)
            {
                await InitWccBind();
            }
            // Skipped when the row has no DataBaseName, which leaves the current external database
            // settings in place.
            if (_switchDataBaseByOrder && !String.IsNullOrEmpty(dataBaseName))
            {
                var dbItem = _dataBaseModels.FirstOrDefault(x => x.InitialCatalog == dataBaseName);
                var dataItems = _version.GetDataBaseInfoList;
                // The list must hold at least four items, because items 0, 2 and 3 are read below.
                if (dataItems.Count < 4)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                    XtraMessageBox.Show(L["SplitOrder::MyAuditOrderView:LoadWccIniDbError"]);
                    return false;
                }
                // An unknown catalog keeps the version's own data source, user id and password,
                // with the row's database name as catalog. A known catalog uses the catalog, user
                // id and password stored in DataBase.json.
                if (dbItem == null)
                {
                    _version.SetDataBaseInfoIntoINI(dataItems[0], dataBaseName, dataItems[2], dataItems[3]);
                }
                else
                {
                    _version.SetDataBaseInfoIntoINI(dataItems[0], dbItem.InitialCatalog, dbItem.UserId, dbItem.Password);
                }
            }
            //导入工单
            var query = await _importOrderAppService.GetProadminListAsync(new GetImportOrderInput() { FilterText = $"Name= N'{orderId?.Replace("'", "''")}'" });

            // The query text comes from GetProadminListAsync with a filter that doubles single
            // quotes in the order id. For example, A'B is sent as Name= N'A''B'. The query then
            // runs on the external connection that the version provides.
            List<ProadminViewModel> proadminList = await FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.QueryAsync<ProadminViewModel>(query);
            if (proadminList.Count == 0)
            {
                SplashScreenManager.CloseDefaultWaitForm();
                XtraMessageBox.Show(L["SplitOrder::ImportOrder:DataIsNotExistMsg"]);
                return false;
            }
            // The whole list of matched source rows is imported in one service call.
            Fentavan.Utility.Data.OperationResult result = await _importOrderService.ImportOrderDataAsync(proadminList, _version, "");
            SplashScreenManager.CloseDefaultWaitForm();
            if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
            {
                //自动生成报价
                var dto = await _splitOrderSettingsAppService.GetAsync();
                foreach (var adminViewModel in proadminList)
                {
                    await _generateQuotationManager.AutoGenerateQuotationAsync(adminViewModel.NAME, dto);
                }
                XtraMessageBox.Show(L["SplitOrder::ImportSucess"]);
            }
            else if (result.Data != null)
            {
                // On failure, Data holds a list of messages when present, and they are shown one
                // per line. Otherwise the single result message is shown.
                List<string> messageList = (List<string>)result.Data;
                XtraMessageBox.Show(String.Join("\r\n", messageList));
            }
            else
            {
                XtraMessageBox.Show(result.Message);
            }
            return true;
        }

        private void btnDownloadFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownloadFile("DrawingsOrder", L["SplitOrder::SalesOrderNotContainFile"]);
        }
        private void btnDownloadEffectFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownloadFile("EffectDrawing", L["SplitOrder::SalesOrderNotContainEffectFile"]);
        }
        /// <summary>
        /// Shared by the three download buttons. colname selects which JSON field of the sales
        /// order lists the file ids and which configured folder receives them. Files go into a
        /// subfolder named after the sales order's SalesOrderId, and that folder is then opened
        /// with the shell.
        /// </summary>
        private async void DownloadFile(string colname, string msg)
        {
            // Settings are re-read so a changed download path takes effect without reopening the
            // view.
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            // The row must link to an existing sales order. A missing id and a missing record both
            // show the same message.
            if (!row.SalesOrderId.HasValue)
            {
                XtraMessageBox.Show(L["SplitOrder::SalesOrderNotFound"]);
                return;
            }
            var salesOrder = await _salesOrderAppService.GetAsync((Guid)row.SalesOrderId);
            if (salesOrder == null)
            {
                XtraMessageBox.Show(L["SplitOrder::SalesOrderNotFound"]);
                return;
            }
            var jsonText = "";
            var path = "";
            // Any other colname leaves jsonText empty, which ends in the "no file" message below.
            switch (colname)
            {
                //图纸路径使用独立配置
                case "DrawingsOrder":
                    jsonText = salesOrder.DrawingsOrder;
                    path = _splitOrderSettingDto.PathSettingDto.DrawingsOrderPath;
                    break;
                case "EffectDrawing":
                    jsonText = salesOrder.EffectDrawing;
                    path = _splitOrderSettingDto.PathSettingDto.EffectDrawingPath;
                    break;
                case "QuoteFile":
                    jsonText = salesOrder.QuoteFile;
                    path = _splitOrderSettingDto.PathSettingDto.QuoteFilePath;
                    break;
                default:
                    break;
            }

            if (string.IsNullOrWhiteSpace(jsonText))
            {
                XtraMessageBox.Show(msg);
                return;
            }
            // The field must hold a JSON array whose items carry an "id" property that parses as a
            // Guid. An empty array shows the message.
            var arr = JsonConvert.DeserializeObject(jsonText) as JArray;
            if (arr.Count == 0)
            {
                XtraMessageBox.Show(msg);
                return;
            }
            // With no configured folder the files go to the temp directory, for example
            // <temp>\SO-1 for SalesOrderId "SO-1". Otherwise they go to <configured>\SO-1.
            if (string.IsNullOrWhiteSpace(path))
            {
                path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), salesOrder.SalesOrderId);
            }
            else
            {
                path = System.IO.Path.Combine(path, salesOrder.SalesOrderId);
            }
            Directory.CreateDirectory(path);
            // The trailing separator makes the prefix check exact. Without it, a file resolving
            // into a sibling folder such as "SO-10" would pass a check against "SO-1".
            string baseFullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            foreach (var item in arr)
            {
                Guid id = Guid.Parse(item["id"].Value<string>());
                // Each file needs its own download token before it can be fetched.
                DownloadTokenResultDto token = await _fileDescriptorAppService.GetDownloadTokenAsync(id);
                using (IRemoteStreamContent file = await _iShareFileDescriptorAppService.DownloadAsync(id, token.Token))
                {
                    // Server file names are URL-decoded before use. A name that resolves outside
                    // the target folder, such as one decoding to "..\x.txt", is skipped rather
                    // than written.
                    string filePath = Path.GetFullPath(Path.Combine(path, WebUtility.UrlDecode(file.FileName)));
                    if (!filePath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    // FileMode.Create overwrites a file of the same name from an earlier download.
                    FileStream fs = new FileStream(filePath, FileMode.Create);
                    await file.GetStream().CopyToAsync(fs);
                    fs.Close();
                }
            }
            //打开文件夹
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Opens the check log dialog for the focused order. Nothing happens when no row is
        /// focused.
        /// </summary>
        private void btnLogView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            _auditOrderCheckLogsDialog.Init(row.OrderId);
            _auditOrderCheckLogsDialog.ShowDialog();
        }

        /// <summary>
        /// Shows the group value's plain text, or an empty caption when the group value is null.
        /// </summary>
        private void gridView_CustomDrawGroupRowCell(object sender, RowGroupRowCellEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = e.Value.ToString();
            }
            else
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// After confirmation, exports the "ExportReport" report once for each distinct order among
        /// the checked rows. When ReportExportBySalesOrder is set, only the first checked row of
        /// each sales order number counts: rows (O1,S1), (O2,S1), (O3,S2) export O1 and O3. Each
        /// failure shows its own message and the loop continues.
        /// </summary>
        private async void btnReportExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handles = gridView.GetSelectedRows();
            if (handles.Length == 0)
            {
                return;
            }
            List<string> orderIdList = new List<string>();
            if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                List<string> salesOrderIdList = new List<string>();
                foreach (var h in handles)
                {
                    var row = gridView.GetRow(h) as OrderViewModel;
                    bool flag = true;
                    // Rows that share a sales order number after the first are skipped only under
                    // this setting.
                    if (_auditingSettingDto.ReportExportBySalesOrder)
                    {
                        if (salesOrderIdList.Contains(row.SalesOrderNo))
                        {
                            flag = false;
                        }
                        else
                        {
                            salesOrderIdList.Add(row.SalesOrderNo);
                        }
                    }
                    if (flag)
                    {
                        // AddIfNotContains keeps an order id from being exported twice when two
                        // checked rows carry it.
                        orderIdList.AddIfNotContains(row.OrderId);
                    }
                }
                foreach (var orderId in orderIdList)
                {
                    Fentavan.Utility.Data.OperationResult result = await _reportOutputLocalService.ReportOutputDataAsync("ExportReport", "OrderId", orderId, "");
                    if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                    {
                        XtraMessageBox.Show(result.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the AuditStatus group summary text used in sales order grouping. Only the
        /// Finalize step does work. It collects the bound rows that share the summary row's sales
        /// order id and number, sorts them by status with Poor moved after the rest, and shows the
        /// first one's localized text.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            //获取自定义组统计汇总
            if (e.SummaryProcess != CustomSummaryProcess.Finalize)
            {
                return;
            }
            var gsi = e.Item as GridSummaryItem;
            if (gsi?.FieldName == "AuditStatus")
            {
                var order = e.Row as OrderViewModel;
                // Reads the full bound list rather than the visible rows, so rows hidden by the
                // find filter still count. If the data source is not a List<OrderViewModel>, the
                // summary stays null.
                var dview = gridView.DataSource as List<OrderViewModel>;
                var rows = dview?.Where(w => w.SalesOrderId == order.SalesOrderId && w.SalesOrderNo == order.SalesOrderNo);
                // Poor is sorted by its value plus 9999, so it is picked only when a group has
                // nothing else. For a group with one Poor row and one WaitAudit row, WaitAudit is
                // shown. A WaitAudit row with Status -2 is shown as "not imported".
                e.TotalValue = rows?.OrderBy(o => o.AuditStatus != AuditStatus.Poor ? o.AuditStatus : (AuditStatus)((int)o.AuditStatus + 9999))
                    .Select(s =>
                    {
                        if (s.Status == -2 && s.AuditStatus == AuditStatus.WaitAudit)
                        {
                            return L["SplitOrder::AuditOrderView:OrderNotImport"];
                        }
                        return L["SplitOrder::Enum:" + s.AuditStatus.ToString()];
                    }).FirstOrDefault();
            }

        }

        /// <summary>
        /// Checks the button's policy, then checks that export file settings exist, and only then
        /// opens the report flow in Export mode. A settings failure shows the service message.
        /// </summary>
        private async void btnExportWCCReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _dogLicenseManager.CheckOneButtonIsGrantedPolicyAsync("AuditOrder.Basic.MyOrders.ExportWCCReport");
            Fentavan.Utility.Data.OperationResult result = await _importOrderService.CheckExportFileSettingIsNullAsync();
            if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
            {
                await ReportOutputAsync(ReportOutputType.Export);
            }
            else
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        /// <summary>
        /// Shared report flow. With rows checked, it opens the condition dialog bound to a fresh
        /// ReportConditionInputViewModel. On OK it sends the checked orders, by OrderId, to the
        /// report service together with the split-order settings returned by
        /// CheckSettingIsNullAsync. A row that is not an OrderViewModel ends the method without
        /// exporting anything.
        /// </summary>
        private async Task ReportOutputAsync(ReportOutputType reportOutputType)
        {
            var handles = gridView.GetSelectedRows();
            if (handles.Length == 0)
            {
                return;
            }
            ReportConditionInputViewModel lookUpViewModel = new ReportConditionInputViewModel();
            _previewReportDialog.bindingSource.DataSource = lookUpViewModel;
            if (_previewReportDialog.ShowDialog() == DialogResult.OK)
            {
                Fentavan.Utility.Data.OperationResult result = await _importOrderService.CheckSettingIsNullAsync();
                if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                {
                    List<ProadminViewModel> orderList = new List<ProadminViewModel>();
                    foreach (var h in handles)
                    {
                        var row = gridView.GetRow(h) as OrderViewModel;
                        if (row == null)
                        {
                            return;
                        }
                        ProadminViewModel query = new ProadminViewModel();
                        query.NAME = row.OrderId;
                        orderList.Add(query);
                    }
                    if (orderList.Count > 0)
                    {
                        // result.Data from the settings check carries the settings object. It is
                        // read here, before result is overwritten by the report call.
                        result = await _reportOutputService.ReportOutputAsync(orderList, lookUpViewModel, _version, reportOutputType, (Fentavan.SplitOrder.Settings.SplitOrderSettingDto)result.Data);
                        if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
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
            return;
        }

        /// <summary>
        /// Replaces the AuditStatus cell text with the localized enum name. When Status is -2 and
        /// the audit status is WaitAudit it shows the "not imported" text instead, matching the
        /// group summary rule.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "AuditStatus")
            {
                var status = (int?)gridView.GetRowCellValue(e.RowHandle, "Status");
                if (status == -2 && (AuditStatus)e.CellValue == AuditStatus.WaitAudit)
                {
                    e.DisplayText = L["SplitOrder::AuditOrderView:OrderNotImport"];
                }
                else
                {
                    e.DisplayText = L["SplitOrder::Enum:" + ((AuditStatus)e.CellValue).ToString()];
                }
            }
        }

        /// <summary>
        /// Edits Price1 to Price10 and Info01 to Info05 of the focused order in the shared dialog.
        /// On OK, the first order-extend record for that order receives those values and the grid
        /// reloads. If no record exists, nothing is saved.
        /// </summary>
        private async void barModifyInfoAndPrices_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            OrderExtendViewModel orderExtendViewModel = _objectMapper.Map<OrderViewModel, OrderExtendViewModel>(row);
            _dialog.bindingSource.DataSource = orderExtendViewModel;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                List<OrderExtendDto> data = await _orderExtendAppService.GetAllListAsync(new GetOrderExtendsInput() { OrderId = orderExtendViewModel.OrderId });
                if (data != null && data.Count > 0)
                {
                    // The stored record is mapped first, so fields that the dialog does not edit
                    // keep their saved values in the update.
                    OrderExtendUpdateDto orderExtendUpdateDto = _objectMapper.Map<OrderExtendDto, OrderExtendUpdateDto>(data.FirstOrDefault());
                    orderExtendUpdateDto.Price1 = orderExtendViewModel.Price1;
                    orderExtendUpdateDto.Price2 = orderExtendViewModel.Price2;
                    orderExtendUpdateDto.Price3 = orderExtendViewModel.Price3;
                    orderExtendUpdateDto.Price4 = orderExtendViewModel.Price4;
                    orderExtendUpdateDto.Price5 = orderExtendViewModel.Price5;
                    orderExtendUpdateDto.Price6 = orderExtendViewModel.Price6;
                    orderExtendUpdateDto.Price7 = orderExtendViewModel.Price7;
                    orderExtendUpdateDto.Price8 = orderExtendViewModel.Price8;
                    orderExtendUpdateDto.Price9 = orderExtendViewModel.Price9;
                    orderExtendUpdateDto.Price10 = orderExtendViewModel.Price10;
                    orderExtendUpdateDto.Info01 = orderExtendViewModel.Info01;
                    orderExtendUpdateDto.Info02 = orderExtendViewModel.Info02;
                    orderExtendUpdateDto.Info03 = orderExtendViewModel.Info03;
                    orderExtendUpdateDto.Info04 = orderExtendViewModel.Info04;
                    orderExtendUpdateDto.Info05 = orderExtendViewModel.Info05;
                    await _orderExtendAppService.UpdateAsync(data.FirstOrDefault().Id, orderExtendUpdateDto);
                    await Reload();
                }
            }
        }

        /// <summary>
        /// Queues the focused order for material calculation as a manual entry. The button is
        /// disabled during the call. The finally block re-enables it and closes the overlay,
        /// including when no row is focused; service exceptions are not caught here.
        /// </summary>
        private async void btnAddMaterialQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnAddMaterialQueue.Enabled = false;
                var row = gridView.GetFocusedRow() as OrderViewModel;
                if (row == null) return;
                List<string> orderIdList = new List<string>();
                orderIdList.Add(row.OrderId);
                await _iCalculationOrdersMaterialService.CreatePoolDataForOrdersAsync(
                    new CreatePoolDataForOrdersInput
                    {
                        MaterialCalculationPoolsSourceType = MaterialCalculationPoolsSourceType.Manual,
                        OrderIds = orderIdList

                    });
                XtraMessageBox.Show(L["SplitOrder::MaterialQueueAddSuccess"]);
            }
            finally
            {
                btnAddMaterialQueue.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }

        /// <summary>
        /// Starts the whole load sequence when the control first loads.
        /// </summary>
        private async void MyAuditOrderView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// A new id or sales order search clears the fuzzy filter, and the filter handlers clear
        /// the id and sales order boxes, so only one kind of search is active at a time.
        /// </summary>
        private async void btnOrderSearch_Click(object sender, EventArgs e)
        {
            txtFilterText.Text = "";
            await Reload();
        }

        /// <summary>
        /// Downloads the files listed in the sales order's QuoteFile field into the configured
        /// quote folder.
        /// </summary>
        private void btnDownloadQuoteFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownloadFile("QuoteFile", L["SplitOrder::SalesOrderNotContainQuoteFile"]);
        }

        /// <summary>
        /// Computes material pre-occupancy for the focused order. It first verifies warehouse data,
        /// asks before recomputing an order that already has occupancies, and can show an
        /// occupation comparison. In CutOrder counting mode it exports the order's optimization CSV
        /// and runs CutRiteOptimizeAsync before asking the server for occupancy; in other modes the
        /// server computes it directly. A failed step shows a message and stops.
        /// </summary>
        private async void btnPreOccupancyCalculation_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                var viewModel = gridView.GetFocusedRow() as OrderViewModel;
                if (viewModel == null)
                {
                    return;
                }
                //拆单预占算前先验证该生产单是否关联物料，产品进度
                await _orderRequirementsAppService.VerifyOrderWarehouseInformationAsync(viewModel.OrderId);
                //拆单预占算前先验证该生产单是都已经被预占
                var materialOccupancyDtoList = await _materialOccupanciesAppService.GetMaterialOccupanciesForOrderIdAsync(new GetMaterialOccupanciesInput { OrderId = viewModel.OrderId });
                // An existing occupancy list means the order was pre-occupied before. Declining
                // the prompt leaves it as it is.
                if (materialOccupancyDtoList != null && materialOccupancyDtoList.Count > 0)
                {
                    if (XtraMessageBox.Show(L["SplitOrder::OrderIdIsOccupationed"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // A null setting skips all the work below, and the method just returns.
                var occupationSettingDto = await _warehouseSettingAppService.GetAsync();
                if (occupationSettingDto != null)
                {
                    // 自动配摆是否开启
                    if (occupationSettingDto.IsOccupationMaterial)
                    {
                        List<OrderForWarehouseViewModel> datas = new List<OrderForWarehouseViewModel>();
                        string strInfo = string.Empty;
                        // The comparison result is a ';'-separated message, and each part becomes
                        // one dialog row. An empty result skips the dialog. Showing the dialog
                        // does not stop the flow.
                        var retMeg = await _orderForWarehouseAppService.OccupationComparisonAsync(new OccupationComparisonInput { OrderIds = new List<string>() { viewModel.OrderId } });
                        if (!string.IsNullOrWhiteSpace(retMeg))
                        {
                            foreach (var item in retMeg.Split(';'))
                            {
                                strInfo = strInfo + item + " \r\n";
                                datas.Add(new OrderForWarehouseViewModel
                                {
                                    Data = item
                                });
                            }
                            _orderForWarehouseDialog.gridControl1.DataSource = datas;
                            _orderForWarehouseDialog.SetFormControlsStyle("", L);
                            _orderForWarehouseDialog.ShowDialog();
                        }
                    }
                    // 校验物料预占优先级
                    if (occupationSettingDto.MaterialCountingMode == (int)MaterialCountingMeanType.CutOrder)
                    {
                        //读取用户默认的优化参数
                        //拆单价优化参数
                        var PartOptParamResult = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput
                        {
                            MaxResultCount = 999
                        });
                        // The default parameter set of each kind is taken from the first 999
                        // entries. Its name goes into the saved plan file and its code into the
                        // optimizer call.
                        var partOptParam = PartOptParamResult.Items.Where(t => t.IsDefault).FirstOrDefault();
                        //锯切优化参数
                        var PartSawParamResult = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput
                        {
                            MaxResultCount = 999
                        });
                        var sawOptParam = PartSawParamResult.Items.Where(t => t.IsDefault).FirstOrDefault();
                        // Order id, default part parameter name and default saw parameter name, in
                        // that order, are written into the plan file below.
                        string[] dataParams = new string[] { viewModel.OrderId, partOptParam.PartOptParamName, sawOptParam.PartSawParamName };
                        //判断 当前报告输出模块是否存在优化输出
                        var reportOutPutResult = await _reportOutputAppService.GetListAsync(
                            new GetReportOutputFileInput { Code = "OutputOrderOptimization" });
                        // The optimization report output must be configured, because its children
                        // decide where the exported CSV is written.
                        if (reportOutPutResult.Items.Count == 0)
                        {
                            XtraMessageBox.Show(L["Report::ReportOutput:NoOutPutProductionBatchOptimization"]);
                            return;
                        }
                        //获取优化设置
                        var optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                        //检测获取 导入文件类型 设置
                        if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode))
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:ImportFileCode"], L["iShare::Actions"]);
                            return;
                        }
                        // The import file code is stored as text and parsed as a Guid here. Its
                        // details map the CSV columns when the optimizer input is read.
                        var planImportFileSettingDetailItms = await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput
                        {
                            ImportFileSettingId = Guid.Parse(optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                            MaxResultCount = 999
                        });
                        List<ImportFileSettingDetailDto> planImportFileSettingDetails = planImportFileSettingDetailItms.Items.Select(t => t.ImportFileSettingDetail).ToList();

                        if (planImportFileSettingDetails.Count == 0)
                        {
                            XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"], L["iShare::Actions"]);
                            return;
                        }
                        //获取生产批优化报告输出模块
                        ReportOutputDto reportOutPut = reportOutPutResult.Items.FirstOrDefault();
                        var childs = await _reportOutputAppService.GetChildsAsync(reportOutPut.Id);
                        // At least one child must have an output type whose first '|' segment is
                        // "csv". The first child then supplies the output path and the report
                        // name.
                        if (childs.Where(t => t.OutputType?.Split("|")[0] == "csv").Count() == 0)
                        {
                            XtraMessageBox.Show(L["Report::ReportOutput:NoOutPutChildsProductionBatchOptimization"]);
                            return;
                        }
                        var childsReportOutPut = childs.FirstOrDefault();

                        //导出csv文件
                        Fentavan.Utility.Data.OperationResult result = await _reportOutputLocalService.ReportOutputDataAsync("OutputOrderOptimization", "OrderId", viewModel.OrderId, "");
                        // This export writes ReportName_OrderId.csv into the child's output path,
                        // which is checked right below.
                        if (result.ResultType != Fentavan.Utility.Data.OperationResultType.Success)
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(result.Message);
                            return;
                        }
                        //开始CSV优化
                        string csv50FileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeCsvFile");
                        // Created here because the target paths use optimizeCsvFileDir, which by
                        // default names this same folder.
                        if (!Directory.Exists(csv50FileDir))
                            Directory.CreateDirectory(csv50FileDir);
                        //设置转换保存文件名
                        string targetFilePath = System.IO.Path.Combine(optimizeCsvFileDir, viewModel.OrderId + ".csv");
                        string newcsvFile_Path = System.IO.Path.Combine(optimizeCsvFileDir, viewModel.OrderId + "_T.csv");
                        //csv文件位置
                        string csvPath = Path.Combine(childsReportOutPut.OutputPath, childsReportOutPut.ReportName + "_" + viewModel.OrderId + ".csv");
                        // If the export produced no file, the method returns without a message.
                        if (!System.IO.File.Exists(csvPath))
                        {
                            return;
                        }
                        //重命名
                        string targetcsvPath = Path.Combine(childsReportOutPut.OutputPath, viewModel.OrderId + ".csv");
                        // For order P100 and report name Opt, Opt_P100.csv is renamed to P100.csv
                        // in the output folder. It is then copied to OptimizeCsvFile as P100.csv
                        // without overwrite and as P100_T.csv with overwrite.
                        Fentavan.Utility.IO.FileHelper.RenameFileName(csvPath, targetcsvPath);
                        string sourceFilePath = Path.Combine(childsReportOutPut.OutputPath, viewModel.OrderId + ".csv");
                        Fentavan.Utility.IO.FileHelper.CopyFile(sourceFilePath, targetFilePath, false);
                        Fentavan.Utility.IO.FileHelper.CopyFile(sourceFilePath, newcsvFile_Path, true);
                        //获取数据结果
                        List<ProductionBatchDetailPartDto> productionBatchDetailParts = new List<ProductionBatchDetailPartDto>();
                        try
                        {
                            // Parts are read from the _T copy. Zero parts or a parse error stops
                            // the flow with a message.
                            productionBatchDetailParts = CSVFileHelper.OpenBackCsvQueue(newcsvFile_Path, optimizationSetting, planImportFileSettingDetails);
                            if (productionBatchDetailParts.Count() <= 0)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();
                                XtraMessageBox.Show(L["iShare::OMS:OptimizeFailBatchNoData"]);
                                return;
                            }
                        }
                        catch (Exception exx)
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(exx.Source + exx.Message);
                            return;
                        }

                        /**************保存新生成优化排版计划文件*******************/
                        List<string> planLabelByFileds = CSVFileHelper.OpenPBOptimizationCSV(targetFilePath);
                        // The plan copy is saved again with the order id and the two default
                        // parameter names added to its label fields.
                        CSVFileHelper.SaveCSV(planLabelByFileds, targetFilePath, dataParams, false);


                        /**************优化传入数据*******************/

                        List<string> matId_List = productionBatchDetailParts.Select(t => t.Matid).ToList();
                        string strInfo = targetFilePath;
                        Fentavan.Utility.Data.OperationResult result50 = new Fentavan.Utility.Data.OperationResult(Fentavan.Utility.Data.OperationResultType.Success);
                        //获取优化设置信息
                        var optimizeResult = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput { IpAddress = _ip, IsEnable = true });
                        var optimizeSettingDto = optimizeResult.Items.FirstOrDefault();
                        if (optimizeSettingDto == null)
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(L["Optimization::OptimizationImportFileIsNull"]);
                            return;
                        }
                        // Reads the optimizer configuration from the configured user path to get
                        // the version number and the export, stock and library paths.
                        OptimizeConfiguration cmd = new OptimizeConfiguration(optimizeSettingDto.UserNamePath);
                        int CRVersion = cmd.CRVersion;
                        Dictionary<string, string> pathItems = cmd.ReadConfigurationFile();
                        if (!string.IsNullOrEmpty(strInfo))
                        {
                            // The plan file needs more than 3 lines and the configuration must be
                            // non-empty. Otherwise the CSV is reported as lacking optimize data.
                            if (Fentavan.Utility.IO.FileHelper.ReadFileCount(strInfo) > 3 && pathItems.Count > 0)
                            {
                                string exportPath = pathItems["SYSEXPPATH"];
                                string stockPath = pathItems["SYSSTOCKPATH"];
                                // An empty stock path falls back to the library path. The
                                // resulting path must be an existing folder.
                                if (string.IsNullOrEmpty(stockPath))
                                {
                                    stockPath = pathItems["SYSLIBPATH"];
                                }
                                if (string.IsNullOrEmpty(stockPath) || !Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(stockPath))
                                {
                                    result50.ResultType = Fentavan.Utility.Data.OperationResultType.Error;
                                    XtraMessageBox.Show(String.Format(L["Optimization::CRSystemParametersPath"], stockPath));
                                    return;
                                }
                                csv50FileDir = exportPath;
                                //filename设置
                                string filename = Path.Combine(csv50FileDir, viewModel.OrderId + ".mdb");
                                result50 = await CutRiteOptimizeAsync(CRVersion, strInfo, csv50FileDir, stockPath, exportPath, matId_List,
                                    sawOptParam.PartSawParamCode, partOptParam.PartOptParamCode, filename, viewModel, optimizeSettingDto, optimizationSetting, planImportFileSettingDetails, null);
                                if (result50.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                                {
                                    if (optimizationSetting != null)
                                    {
                                        if (result50.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                                        {
                                            // Runs only after a successful optimization, with
                                            // IsCutRiteModel set. The result files are then
                                            // written with or without a saw folder depending on
                                            // the setting, and the new occupancies are shown.
                                            await _orderAppService.PreOccupancyCalculationAsync(new GetPreOccupancyCalculationInput { IsCutRiteModel = true, OrderIds = new List<string> { viewModel.OrderId } });

                                            if (optimizationSetting.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                            {
                                                OptimizeHelper.OutPutCutRiteOptimizeFile(viewModel.OrderId, exportPath, optimizationSetting, true, optimizeSettingDto.IsDeleteMdbFile);
                                            }
                                            else
                                            {
                                                OptimizeHelper.OutPutCutRiteOptimizeFileNotGenerateSawFolder(viewModel.OrderId, exportPath, optimizationSetting, true, optimizeSettingDto.IsDeleteMdbFile);
                                            }
                                            if (splashScreenManager1.IsSplashFormVisible)
                                                splashScreenManager1.CloseWaitForm();
                                            ToastNotificationsHelper.ShowNotification(L["Optimization::OffCutOptimizationSettings:OffCutOptimizationSuccess"], L["iShare::Notification"]);
                                            var perDatas = await _materialOccupanciesAppService.GetMaterialOccupancyWithNavigationPropertiesAsync(viewModel.OrderId);
                                            _showOrderMaterialDialog.gridControl1.DataSource = perDatas;
                                            _showOrderMaterialDialog.gridView1.LoadLayoutString("");
                                            _showOrderMaterialDialog.SetFormControlsStyle(L["Warehouse::MaterialOccupancyShow"], L);
                                            _showOrderMaterialDialog.ShowDialog();
                                        }

                                    }
                                }
                                else
                                {
                                    if (splashScreenManager1.IsSplashFormVisible)
                                        splashScreenManager1.CloseWaitForm();
                                    XtraMessageBox.Show(result50.Message);
                                    return;
                                }

                            }
                            else
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                    splashScreenManager1.CloseWaitForm();
                                XtraMessageBox.Show(String.Format("{0}", L["Optimization::OMS:CsvLackOptimizeData"]));
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Other counting modes skip local optimization and let the server compute
                        // occupancy from the order alone.
                        await _orderAppService.PreOccupancyCalculationAsync(new GetPreOccupancyCalculationInput { OrderIds = new List<string> { viewModel.OrderId } });
                    }

                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                // Re-enables the material queue button as well, then closes the overlay on every
                // exit path.
                btnAddMaterialQueue.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }


        /// <summary>
        /// Runs the optimizer for one order and turns its output into board occupancy records. The
        /// steps are an optional stock import, optimization into a .saw file with the configured
        /// minute timeout, checks that the .mdb and .saw files exist, writing the result files,
        /// importing the result data, and batch creation of one occupancy per board. Non-success
        /// results are logged with the order, parameter codes and this machine's IP, except an
        /// error from CsvOptimizeOrderDataAsync, which returns directly.
        /// </summary>
        private async Task<Fentavan.Utility.Data.OperationResult> CutRiteOptimizeAsync(int cutRiteVersion, string newcsvFile_Path,
         string exportPath, string stockPath, string sysexportPath, List<string> matId_List,
         string partSawParamCode, string partOptParamCode, string filename, OrderViewModel orderViewModel,
         OptimizeSettingDto optimizeSettingDto,
         OffCutOptimizationSettingDto offCutOptimizationSettingDto,
         List<ImportFileSettingDetailDto> importFileSettingDetailDtos,
        FactoryDto factoryDto)
        {
            string planNo = orderViewModel.OrderId;
            Fentavan.Utility.Data.OperationResult result = new Fentavan.Utility.Data.OperationResult(Fentavan.Utility.Data.OperationResultType.Success);
            // With IsDockMaterial, boards for the given material ids are first written into the
            // stock folder. The wait form is shown here if it is not already up.
            if (optimizeSettingDto.IsDockMaterial)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                    splashScreenManager1.SetWaitFormDescription(L["Optimization::WriteCutRiteBoardHint"]);
                }
                result = await _csvOptimizationService.ImportMaterialStock2Async(stockPath, matId_List, orderViewModel.OrderId, new List<ProductionBatchDetailPartDto>()
                        , importFileSettingDetailDtos, factoryDto, OptimizeCallType.CSV);
                if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                {
                    await _csvOptimizationService.WriteOptimizeLogAsync(
                                            planNo, partSawParamCode, partOptParamCode, result.Message, "Failure",
                                            offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                    return result;
                }
            }

            splashScreenManager1.SetWaitFormCaption(L["iShare::OMS:CutRiteOptimize"] + "(V" + cutRiteVersion.ToString() + ")");
            splashScreenManager1.SetWaitFormDescription(L["iShare::OMS:CutRiteOptimize"]);

            string sawFile = Path.Combine(optimizeSettingDto.SawPath, orderViewModel.OrderId + ".saw");
            ELTATO.DataTransform.Optimize.OptimizeResult result2 = new ELTATO.DataTransform.Optimize.OptimizeResult(ELTATO.DataTransform.Optimize.OptimizeResultType.Success);
            // The group setting's MinuteTimeOut limits how long the optimizer run may take.
            int timeout = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.MinuteTimeOut;
            // Removes an earlier result database so the existence check below reflects only this
            // run.
            if (Fentavan.Utility.IO.FileHelper.IsExistFile(filename))
            {
                Fentavan.Utility.IO.FileHelper.DeleteFile(filename, false);
            }
            //CutRite开料优化，保存到指定路径
            result = await _optimizationService.OptimizeCreateAsync(newcsvFile_Path, optimizeSettingDto, sawFile, timeout, false);
            if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
            {
                await _csvOptimizationService.WriteOptimizeLogAsync(
                                        planNo, partSawParamCode, partOptParamCode, result.Message, "Failure",
                                        offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                return result;

            }
            // The general result is translated into the optimizer result type. Warning becomes
            // Warn; anything else stays Success, with the message copied.
            if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Warning)
            {
                result2.ResultType = ELTATO.DataTransform.Optimize.OptimizeResultType.Warn;
                result2.Message = result.Message;
            }
            else
            {
                result2.Message = result.Message;
            }

            // A missing export folder makes the whole call an error with a hint about setting the
            // export path.
            if (Directory.Exists(exportPath))
            {
                if (result2.ResultType == ELTATO.DataTransform.Optimize.OptimizeResultType.Success)
                {
                    // Uses filename as passed in, <export path>\<OrderId>.mdb. A missing .mdb or
                    // .saw turns the result into a warning, and the caller treats any non-success
                    // as failure.
                    if (!Fentavan.Utility.IO.FileHelper.IsExistFile(filename))
                    {

                        result.ResultType = Fentavan.Utility.Data.OperationResultType.Warning;
                        result.Message = L["Optimization::MDBFileDataNotGenerated"];//"未生成MDB文件数据";
                    }
                    else if (!Fentavan.Utility.IO.FileHelper.IsExistFile(sawFile))
                    {

                        result.ResultType = Fentavan.Utility.Data.OperationResultType.Warning;
                        result.Message = L["Optimization::SAWFileDataNotGenerated"];//"未生成锯切文件数据";
                    }
                    else
                    {

                        splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                        splashScreenManager1.SetWaitFormDescription(L["iShare::OMS:DealOptimizeResult"]);

                        OptimizeHelper.OutPutCutRiteOptimizeFile(orderViewModel.OrderId, sysexportPath, offCutOptimizationSettingDto, false, false);

                        // The result database path is rebuilt. Plan "P100_C2" reads
                        // <export>\P100\P100_C2.mdb, and plan "P100" reads <export>\P100\P100.mdb.
                        filename = planNo.Contains("_C") == true ? Path.Combine(exportPath, planNo.Split("_C")[0]) : Path.Combine(exportPath, planNo);
                        filename = Path.Combine(filename, planNo + ".mdb");
                        // Imports the optimizer result for this plan into the server. An error
                        // ends the call here.
                        result = await _csvOptimizationService.CsvOptimizeOrderDataAsync(filename, partOptParamCode, planNo, offCutOptimizationSettingDto, "", 20);
                        if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Error)
                        {
                            return result;

                        }
                        //CutRite开料优化，保存到数据库
                        var opbQueryList = await _csvOptimizeBoardsAppService.GetListAsync(
                        new GetCSVOptimizeBoardsInput { PlanNo = planNo });
                        List<MaterialOccupancyDto> materialOccupancyDetailDtos = new List<MaterialOccupancyDto>();

                        // Creates one occupancy per result board, with OrderCnt 1, the sales order
                        // number as SalesOrderId, the board information as material code, the
                        // ordered quantity, and the board size converted to decimals.
                        foreach (var opbReader in opbQueryList.Items)
                        {
                            MaterialOccupancyDto materialOccupancyDetailDto = new MaterialOccupancyDto()
                            {
                                OrderId = planNo,
                                OrderCnt = 1,
                                SalesOrderId = orderViewModel.SalesOrderNo,
                                MaterialCode = opbReader.Information,
                                MaterialType = L["Warehouse::MappingMaterialMsg:Board"],
                                Cnt = opbReader.BoardsOrderQuantity, //需求的数量
                                Length = Convert.ToDecimal(opbReader.BoardsLength),
                                Width = Convert.ToDecimal(opbReader.BoardsWidth),

                            };
                            materialOccupancyDetailDtos.Add(materialOccupancyDetailDto);
                        }

                        await _materialOccupanciesAppService.BatchCreateAsync(new BatchMaterialOccupancyDto
                        {
                            MaterialOccupancyDtos = materialOccupancyDetailDtos

                        });
                    }
                }
                else
                {
                    //判断返回消息是否包含 行动提示
                    if (result2.Message.Contains("行动不成功") && result2.Message.Length <= 40)
                    {
                        // A short warning message, 40 characters or fewer, containing the fixed
                        // marker text counts as a warning. Any other warning counts as an error.
                        // Both are wrapped in the localized failure text.
                        result.ResultType = Fentavan.Utility.Data.OperationResultType.Warning;
                        result.Message = string.Format(L["Optimization::FailedToOptimizeData"], result2.Message);
                    }
                    else
                    {
                        result.ResultType = Fentavan.Utility.Data.OperationResultType.Error;
                        result.Message = string.Format(L["Optimization::FailedToOptimizeData"], result2.Message);
                    }

                    // Every file in the system export folder is deleted after a failed
                    // optimization.
                    foreach (var item in System.IO.Directory.GetFiles(sysexportPath))
                    {
                        if (System.IO.File.Exists(item))
                            Fentavan.Utility.IO.FileHelper.DeleteFile(item, false);
                    }
                }
                // Messages are cut to 3900 characters before logging. For example, a
                // 5000-character message keeps its first 3900.
                if (result.Message.Length > 3900)
                {
                    result.Message = result.Message.Substring(0, 3900);
                }

            }
            else
            {
                // Without the export folder, none of the result files can be checked, so the call
                // fails here.
                result.ResultType = Fentavan.Utility.Data.OperationResultType.Error;
                result.Message = L["Optimization::Settheoptimizedsoftwareexportpath"];
            }

            // Warnings and errors are both logged as "Failure" with this machine's IP.
            if (result.ResultType != Fentavan.Utility.Data.OperationResultType.Success)
            {
                await _csvOptimizationService.WriteOptimizeLogAsync(
                                        planNo, partSawParamCode, partOptParamCode, result.Message, "Failure",
                                        offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
            }
            return result;
        }

        /// <summary>
        /// Shows the stored material occupancies of the focused order in the shared dialog. Loading
        /// an empty layout string resets the dialog's grid layout to its default.
        /// </summary>
        private async void barMaterialOccupancyView_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row == null)
            {
                return;
            }
            var perDatas = await _materialOccupanciesAppService.GetMaterialOccupancyWithNavigationPropertiesAsync(row.OrderId);
            _showOrderMaterialDialog.gridControl1.DataSource = perDatas;
            _showOrderMaterialDialog.gridView1.LoadLayoutString("");
            _showOrderMaterialDialog.SetFormControlsStyle(L["Warehouse::MaterialOccupancyShow"], L);
            _showOrderMaterialDialog.ShowDialog();
        }

        /// <summary>
        /// Each focus change queries the quote results for the new order. The ShowQuote button
        /// appears only when results exist and the user holds the ShowQuote policy. A null row
        /// leaves the button as it was.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = gridView.GetFocusedRow() as OrderViewModel;
            if (row != null)
            {
                var result = await _quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput
                {
                    OrderId = row.OrderId
                });
                if (result.Items.Count > 0)
                {
                    btnShowQuote.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.AuditOrders.ShowQuote") ? BarItemVisibility.Always : BarItemVisibility.Never;
                }
                else
                {
                    btnShowQuote.Visibility = BarItemVisibility.Never;
                }
            }
        }
        /// <summary>
        /// A fuzzy search clears the id and sales order boxes, so the server filters only by the
        /// words.
        /// </summary>
        private async void btnFilterText_Click(object sender, EventArgs e)
        {
            txtOrderSearch.Text = "";
            txtSalesOrderNo.Text = "";
            await Reload();
        }
        /// <summary>
        /// The designer buffers this event with a 650 ms delay, so typing triggers one reload after
        /// a pause rather than one reload per key.
        /// </summary>
        private async void txtFilterText_EditValueChanged(object sender, EventArgs e)
        {
            txtOrderSearch.Text = "";
            txtSalesOrderNo.Text = "";
            await Reload();
        }
        private async void txtFilterText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Setting the text raises EditValueChanged, which clears the other boxes and reloads.
            txtFilterText.Text = "";
        }
    }
}
