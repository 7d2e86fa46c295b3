/*
 * Sets up the inbound packaging screen: the constructor stores the injected services and dialogs,
 * then starts InitData, which localizes captions, shows or hides commands by permission policy,
 * and reads the package settings once to pick between bin and tray targets and between package and
 * sales-order layouts. The same settings object drives the target lookup's data source, the
 * TrayCode column in gridView4, and which layout groups appear. InitData also restores the saved
 * order-filter selection from packageSetting.json, resets the local scan file to an empty list,
 * and loads the saved layouts for the five grid views. The Search button reloads the data through
 * SearchReload.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using ELTATO.Utility;
using Fentavan.Abp.Notifications;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.Warehouse.Storehouse;
using Fentavan.Warehouse.Tray;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageInView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup indexed with "Module::Key" strings; every caption in InitData is
        /// read through it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IPackageAppService _packageAppService;
        private readonly IPackageSettingAppService _packageSettingAppService;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly Fentavan.Package.PackageStatisticss.IPackageStatisticssAppService _packageStatisticssAppService;
        private readonly Fentavan.SplitOrder.Orders.IOrderAppService _orderAppService;
        private readonly IStorehouseAppService _storehouseAppService;
        private readonly ITrayAppService _trayAppService;
        private readonly Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService _dataDictionaryAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly Volo.Abp.Json.IJsonSerializer _jsonSerializer;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly Fentavan.IShare.Client.Core.Logs.ILogFile _logFile;
        /// <summary>
        /// Dialogs arrive from the container along with the services; InitData does not open them.
        /// </summary>
        private readonly PackageStoreHouseDialog _packageStoreHouseDialog;
        private readonly PackageSalesPartDialog _packageSalesPartDialog;
        private readonly TransferWarehouseDialog _transferWarehouseDialog;
        /// <summary>
        /// Saved layout for gridView1, loaded under the key "Package.Basic.InStorages"; the
        /// numbered fields below hold the layouts for gridView2 to gridView5, under the same key
        /// with suffix 1 to 4.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private PageConfigurationDto _pageConfigurationDto1;
        private PageConfigurationDto _pageConfigurationDto2;
        private PageConfigurationDto _pageConfigurationDto3;
        private PageConfigurationDto _pageConfigurationDto4;

        /// <summary>
        /// The code last typed into the scan box: an order, sales order or package code, a bin or
        /// tray code, or one of the commands 666 (clear the scans) and 999 (print the bin list).
        /// </summary>
        string orderNum = string.Empty;

        /// <summary>
        /// Packages scanned in package mode and waiting to be booked; kept in step with the scan
        /// file (packageInBoundScanFilePath).
        /// </summary>
        List<PackageInBoundScanViewModel> packageInBoundScanList = new List<PackageInBoundScanViewModel>();

        /// <summary>
        /// The PA categories of the inbound production solutions the package settings name; empty
        /// means every category.
        /// </summary>
        List<string> ruleValues = new List<string>();

        /// <summary>The tray info code the last booking returned, printed on the inbound list.</summary>
        string trayInfoCode = string.Empty;

        /// <summary>The bin or tray code the last booking went to.</summary>
        string inBoundBinOrTrayCode = string.Empty;

        /// <summary>
        /// Called by the dependency injection container; ITransientDependency makes ABP register
        /// the control as transient, so each resolve builds a new instance and reruns the setup.
        /// </summary>
        public PackageInView(
            IPackageAppService packageAppService,
            IPackageSettingAppService packageSettingAppService,
            IPackageInOutBoundsAppService packageInOutBoundsAppService,
            Fentavan.Package.PackageStatisticss.IPackageStatisticssAppService packageStatisticssAppService,
            Fentavan.SplitOrder.Orders.IOrderAppService orderAppService,
            IStorehouseAppService storehouseAppService,
            ITrayAppService trayAppService,
            Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService dataDictionaryAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            Fentavan.Report.StimulsoftReports.IStimulsoftReportAppService stimulsoftReportAppService,
            IObjectMapper objectMapper,
            Volo.Abp.Json.IJsonSerializer jsonSerializer,
            IAddDynamicButtonService addDynamicButtonService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            Fentavan.IShare.Client.Core.Logs.ILogFile logFile,
            ILocalizationConfiguration l,
            PackageStoreHouseDialog packageStoreHouseDialog,
            PackageSalesPartDialog packageSalesPartDialog,
            TransferWarehouseDialog transferWarehouseDialog)
        {
            // The designer controls must exist before InitData touches their captions, visibility
            // and grids, so InitializeComponent comes first.
            InitializeComponent();
            _packageAppService = packageAppService;
            _packageSettingAppService = packageSettingAppService;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            _packageStatisticssAppService = packageStatisticssAppService;
            _orderAppService = orderAppService;
            _storehouseAppService = storehouseAppService;
            _trayAppService = trayAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _objectMapper = objectMapper;
            _jsonSerializer = jsonSerializer;
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _logFile = logFile;
            L = l;
            _packageStoreHouseDialog = packageStoreHouseDialog;
            _packageSalesPartDialog = packageSalesPartDialog;
            _transferWarehouseDialog = transferWarehouseDialog;
            // InitData is async void, so the constructor returns at its first incomplete await and
            // the rest of the setup continues later on the UI context; its exceptions do not reach
            // whoever resolved the control.
            InitData();
        }


        async void InitData()
        {
            this.Controls.SetControlsStyle();

            // The transfer button is captioned directly, while the other bar items get both image
            // and text from the InitImageAndLanguage extension.
            btnTransferWarehouse.Caption = L["Package::PackageInOutBound:TransferWarehouse"];

            barPackageInBound.InitImageAndLanguage("Package::PackageInBound", L);
            barAllotStoreHouse.InitImageAndLanguage("Package::AllotStoreHouse", L);
            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            btnConfirm.InitImageAndLanguage("Package::ConfirmInWarehouse", L);

            layoutControlItem5.Text = L["Package::InStorageOption"];
            salesStoreHouse.Text = L["Package::PackageInOutBound:StoreHouseBySalesOrder"];
            orderStoreHouse.Text = L["Package::PackageInOutBound:StoreHouseByOrder"];
            txtScanPackageCnt.Text = L["Package::ScanPackageCnt"];
            txtSalesOrderToutalPack.Text = L["Package::PackageInOutBound:SalesOrderToutalPack"];
            txtSalesOrderInBoundToutalPack.Text = L["Package::PackageInOutBound:SalesOrderInBoundToutalPack"];
            txtToutalPack.Text = L["Package::ToutalPack"];
            txtWarehousedPackCnt.Text = L["Package::WarehousedPackCnt"];


            barViewPackageDetails.InitImageAndLanguage("Package::ViewPackageDetails", L);
            checkEdit1.Text = L["Package::ContinuousScanning"];

            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);

            // Counters start at "0" so the summary panels show a number before any scan or search
            // fills them.
            ToutalPack.Text = "0";
            WarehousedPackCnt.Text = "0";
            ScanPackageCnt.Text = "0";
            SalesOrderToutalPack.Text = "0";
            SalesOrderInBoundToutalPack.Text = "0";

            //自定义按钮权限
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // Both ribbon pages get the configured custom buttons, one page after the other.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // Each policy check maps granted to Always and denied to Never; bar items use
            // BarItemVisibility and layout items use LayoutVisibility, and plain buttons take the
            // bool directly.
            btnTransferWarehouse.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.TransferWarehouse")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            barPackageInBound.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.PackageInBound")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSearch.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.Search");
            btnConfirm.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.PackageIn");
            barAllotStoreHouse.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.Allocation")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The allocation layout item follows the same policy as the allot-storehouse bar item,
            // so the two appear or hide together.
            layoutControlItem4.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.Allocation")
                ? LayoutVisibility.Always : LayoutVisibility.Never;

            btnClear.InitImageAndLanguage("Package::Permission:Clear", L);
            layoutControlItem13.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.Clear")
                ? LayoutVisibility.Always : LayoutVisibility.Never;
            // The order filter combo is only disabled, not hidden, without the ComboxSearch
            // policy; the saved value below is still written into it.
            OrderCheckedComboBoxEdit.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.ComboxSearch");

            gridView1.OptionsReadOnly();
            gridView2.OptionsReadOnly();

            // A tab's caption key is built from its TooltipTitle, e.g. a TooltipTitle of "X" is
            // looked up as "Package::X".
            foreach (XtraTabPage tabPage in xtraTabControl1.TabPages)
            {
                tabPage.Text = L["Package::" + tabPage.TooltipTitle];
            }

            // Package settings are read once here; InBoundBinMode, InBoundMode and
            // WarehousingCheck from this object decide the lookup source and which panels are
            // shown.
            var packageSetting = await _packageSettingAppService.GetAsync();

            foreach (GridColumn column in gridView4.Columns.ToList())
            {
                // Grid captions come from the field name, e.g. FieldName "TrayCode" shows
                // L["Package::PackageInOutBound:TrayCode"].
                column.Caption = L["Package::PackageInOutBound:" + column.FieldName];
                // In bin mode bookings go to bins rather than trays, so the tray column of
                // gridView4 is hidden.
                if (packageSetting.InBoundBinMode == InBoundBinModeType.Bin && column.FieldName == "TrayCode")
                {
                    column.Visible = false;
                }
            }
            foreach (GridColumn column in gridView5.Columns.ToList())
            {
                column.Caption = L["Package::PackageInOutBound:" + column.FieldName];
            }
            foreach (GridColumn column in gridView3.Columns.ToList())
            {
                column.Caption = L["Package::PackageInOutBound:" + column.FieldName];
            }
            foreach (GridColumn column in gridView2.Columns.ToList())
            {
                column.Caption = L["Package::PackageInOutBound:" + column.FieldName];
            }
            foreach (GridColumn column in gridView1.Columns.ToList())
            {
                column.Caption = L["Package::PackageInOutBound:" + column.FieldName];
            }
            foreach (GridColumn column in repositoryItemSearchLookUpEdit1View.Columns.ToList())
            {
                column.Caption = L["Warehouse::Storehouse:" + column.FieldName];
            }

            // Bin mode fills the target lookup with storehouses; any other mode fills it with
            // package trays.
            if (packageSetting.InBoundBinMode == InBoundBinModeType.Bin)
            {
                lookUpStorehouseName.Properties.NullValuePrompt = L["Warehouse::Stocks:Name"];
                // Only enabled finished-product storehouses with StorageType 4 that are not
                // off-cut storage are offered as bins.
                var storehouses = await _storehouseAppService.GetListAsync(new GetStorehouseInput
                {
                    ProductType = ProductType.FinishedProduct,
                    StorageType = 4,
                    IsStorageOffCut = false,
                    IsEnable = true
                });
                // Storehouse DTOs are mapped to view models so both modes feed the lookup the same
                // StorehouseViewModel type.
                var storehouseViewModels = _objectMapper.Map<IReadOnlyList<StorehouseDto>, IReadOnlyList<StorehouseViewModel>>(storehouses.Items);
                lookUpStorehouseName.Properties.DataSource = storehouseViewModels;
                // Code is both shown and returned, so the lookup's edit value is the bin or tray
                // code itself.
                lookUpStorehouseName.Properties.DisplayMember = "Code";
                lookUpStorehouseName.Properties.ValueMember = "Code";
                foreach (GridColumn column in lookUpStorehouseName.Properties.View.Columns.ToList())
                {
                    column.Caption = L["Warehouse::Storehouse:" + column.FieldName];
                }
            }
            else
            {
                lookUpStorehouseName.Properties.NullValuePrompt = L["Warehouse::Tray:TrayCode"];
                // Only enabled trays of type Package are offered.
                var trayInput = new GetTrayInput();
                trayInput.TrayType = TrayType.Package;
                trayInput.IsEnable = true;
                var trays = await _trayAppService.GetListAsync(trayInput);
                var trayViewModels = new List<StorehouseViewModel>();
                if (trays.Items.Count() > 0)
                {
                    // Each tray becomes a StorehouseViewModel with only Code set, matching the
                    // Display and Value members used in bin mode; no trays leaves an empty list as
                    // the data source.
                    foreach (string trayCode in trays.Items.Select(m => m.TrayCode).ToList())
                    {
                        var trayViewModel = new StorehouseViewModel();
                        trayViewModel.Code = trayCode;
                        trayViewModels.Add(trayViewModel);
                    }
                }
                lookUpStorehouseName.Properties.DataSource = trayViewModels;
                lookUpStorehouseName.Properties.DisplayMember = "Code";
                lookUpStorehouseName.Properties.ValueMember = "Code";
                foreach (GridColumn column in lookUpStorehouseName.Properties.View.Columns.ToList())
                {
                    // In tray mode every lookup column gets the same tray-code caption, since only
                    // Code is filled.
                    column.Caption = L["Warehouse::Tray:TrayCode"];
                }
            }

            // packageSetting.json beside the executable holds the last order-filter selection;
            // without the file the combo keeps its designer value.
            string settingFilePath = Path.Combine(AppContext.BaseDirectory, "packageSetting.json");
            if (File.Exists(settingFilePath))
            {
                // A missing PackageSettingCheckCombox key gives a null token, which casts to a
                // null string and is skipped by the empty check below.
                string checkCombox = (string)JsonConvert.DeserializeObject<JObject>(File.ReadAllText(settingFilePath))["PackageSettingCheckCombox"];
                if (!string.IsNullOrEmpty(checkCombox))
                {
                    OrderCheckedComboBoxEdit.EditValue = checkCombox;
                }
            }

            // The scan directory is created first so the scan file can be written inside it.
            if (!Directory.Exists(baseDir))
            {
                Directory.CreateDirectory(baseDir);
            }
            // Both branches leave the scan file holding an empty JSON array and the in-memory list
            // empty, so scans left from a previous session are discarded at startup.
            if (!File.Exists(packageInBoundScanFilePath))
            {
                File.Create(packageInBoundScanFilePath).Close();
                packageInBoundScanList = new List<PackageInBoundScanViewModel>();
                using (StreamWriter writer = File.CreateText(packageInBoundScanFilePath))
                {
                    new JsonSerializer().Serialize(writer, packageInBoundScanList);
                }
            }
            else
            {
                packageInBoundScanList = new List<PackageInBoundScanViewModel>();
                using (StreamWriter writer = File.CreateText(packageInBoundScanFilePath))
                {
                    new JsonSerializer().Serialize(writer, packageInBoundScanList);
                }
            }

            // Package mode shows layout groups 6 and 4; every other inbound mode hides them.
            if (packageSetting.InBoundMode == InBoundModeType.Package)
            {
                layoutControlGroup6.Visibility = LayoutVisibility.Always;
                layoutControlGroup4.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlGroup6.Visibility = LayoutVisibility.Never;
                layoutControlGroup4.Visibility = LayoutVisibility.Never;
            }

            // Groups 5 and 7 appear only for sales-order inbound mode with a warehousing check
            // configured, e.g. SalesOrderId with NoSetting keeps them hidden.
            if (packageSetting.InBoundMode == InBoundModeType.SalesOrderId && packageSetting.WarehousingCheck != WarehousingCheckType.NoSetting)
            {
                layoutControlGroup5.Visibility = LayoutVisibility.Always;
                layoutControlGroup7.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlGroup5.Visibility = LayoutVisibility.Never;
                layoutControlGroup7.Visibility = LayoutVisibility.Never;
            }

            // The five layout keys are fetched in sequence; each await finishes before the next
            // request starts.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Package.Basic.InStorages");
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("Package.Basic.InStorages1");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("Package.Basic.InStorages2");
            _pageConfigurationDto3 = await _pageConfigurationAppService.GetPageConfigAsync("Package.Basic.InStorages3");
            _pageConfigurationDto4 = await _pageConfigurationAppService.GetPageConfigAsync("Package.Basic.InStorages4");

            // Forcing initialization creates the grid views and their columns before the saved
            // layout strings are applied to them.
            gridControl2.ForceInitialize();
            gridControl3.ForceInitialize();
            // Each view restores its own saved layout: gridView1 from the base key, and gridView2
            // to gridView5 from suffixes 1 to 4.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView2.LoadLayoutString(_pageConfigurationDto1.Config);
            gridView3.LoadLayoutString(_pageConfigurationDto2.Config);
            gridView4.LoadLayoutString(_pageConfigurationDto3.Config);
            gridView5.LoadLayoutString(_pageConfigurationDto4.Config);

            // Rows of gridView4 are drawn 8 points larger than the default font.
            gridView4.Appearance.Row.FontSizeDelta = 8;
        }



        /// <summary>
        /// The async void handler lets the click return at once while SearchReload runs; the button
        /// is shown only with the Search policy.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
           await SearchReload();
        }
    }
}
