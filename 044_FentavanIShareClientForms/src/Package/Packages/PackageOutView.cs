/*
 * A DevExpress user control for scanning packages and shipping them out of storage. A search by
 * sales order, production order or package code, chosen in a checked combo box, fills gridView1
 * with one summary row per order. Focusing a row runs PackageReload, which splits that order's
 * packages into a waiting grid (gridControl3) and a shipped grid (gridControl2). Typed text drives
 * a small command set: a package code in the waiting list marks it scanned, "999" ships the
 * checked rows and "666" clears scan marks. The outPackages and isNine fields carry state across
 * these calls, and the Confirm ribbon button ships the checked rows.
 */
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageSettings;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Properties;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Settings;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.SplitOrder.Orders;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageOutView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Modal dialog opened by the TrayOutBound ribbon button; only its DialogResult is read
        /// here.
        /// </summary>
        private readonly TrayOutBoundDialog _trayOutBoundDialog;
        /// <summary>
        /// Localizer indexed by resource key. Every caption, message and enum display text in this
        /// control is looked up through it.
        /// </summary>
        private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;
        private readonly Fentavan.Package.PackageInOutBounds.IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly Fentavan.SplitOrder.Orders.IOrderForOrderPoolAppService _orderAppService;
        private readonly Fentavan.Package.Packages.IPackageAppService _packageAppService;
        /// <summary>
        /// Same provider type as _applicationConfigurationProvider. The Confirm handler reads the
        /// current user from this one, while searches and policy checks use the other.
        /// </summary>
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _profileAppService;
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly Fentavan.Package.PackageStatisticss.IPackageStatisticssAppService _packageStatisticssAppService;
        private readonly PackageDeliveryPlansDialog _packageDeliveryPlansDialog;
        private readonly Fentavan.Package.Settings.IPackageSettingAppService _packageSettingAppService;
        private readonly Fentavan.Shipment.DeliveryPlans.IDeliveryPlansAppService _deliveryPlansAppService;
        private readonly Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services.IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Saved gridView1 layout under route key "Package.Basic.OutStorages". It is reapplied on
        /// every search, replaced by btnLayout and set to null by btnLayoutRestore.
        /// </summary>
        private Fentavan.Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Layout for gridView2, the shipped-packages grid. It is loaded once in InitData.
        /// </summary>
        private Fentavan.Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto1;
        /// <summary>
        /// Layout for gridView3, the waiting-packages grid. It is loaded once in InitData.
        /// </summary>
        private Fentavan.Dictionary.PageConfigurations.PageConfigurationDto _pageConfigurationDto2;
        private readonly Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        string deliveryPlanNo = string.Empty;
        string orderNum = string.Empty;
        /// <summary>
        /// Set to true by the "999" command after it ships. PackageReload reads it to skip
        /// auto-marking and outPackages rebuilding, then sets it back to false.
        /// </summary>
        bool isNine = false;
        /// <summary>
        /// Packages queued for TrayOutBoundAsync. Rows are added only when OutBoundMode is Bin or
        /// Package and OutboundCheck is not OrderId, and each PackageCode is added at most once.
        /// The list is emptied after a tray shipment, by "666" and by the Reset button, but not by
        /// Reset().
        /// </summary>
        List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto> outPackages = new List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto>();
        public PackageOutView(
            Fentavan.Package.PackageInOutBounds.IPackageInOutBoundsAppService packageInOutBoundsAppService,
            Fentavan.SplitOrder.Orders.IOrderForOrderPoolAppService orderAppService,
            Fentavan.Package.Packages.IPackageAppService packageAppService,
            Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider profileAppService,
            Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
            Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration l,
            Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services.IAddDynamicButtonService addDynamicButtonService,
            Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider applicationConfigurationProvider,
            Fentavan.Package.PackageStatisticss.IPackageStatisticssAppService packageStatisticssAppService,
            Fentavan.Package.Settings.IPackageSettingAppService packageSettingAppService,
            Fentavan.Shipment.DeliveryPlans.IDeliveryPlansAppService deliveryPlansAppService,
            PackageDeliveryPlansDialog packageDeliveryPlansDialog,
            TrayOutBoundDialog trayOutBoundDialog)
        {
            // Designer controls must exist before InitData touches them. InitData also needs L and
            // the services, so it runs last.
            InitializeComponent();
            _trayOutBoundDialog = trayOutBoundDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            _orderAppService = orderAppService;
            _packageAppService = packageAppService;
            _profileAppService = profileAppService;
            _packageStatisticssAppService = packageStatisticssAppService;
            _packageDeliveryPlansDialog = packageDeliveryPlansDialog;
            _packageSettingAppService = packageSettingAppService;
            _deliveryPlansAppService = deliveryPlansAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _objectMapper = objectMapper;
            L = l;
            // InitData is async void, so the constructor returns at its first await. Policy
            // checks, layouts and dynamic buttons finish later on the UI thread, and exceptions
            // there never reach the code that resolved this control.
            InitData();
        }

        /// <summary>
        /// Sets captions, permissions and layouts after construction. The policy checks decide
        /// which search and ribbon items are visible. Column captions are built from field names,
        /// the saved combo choice comes back from packageSetting.json, and the server-stored grid
        /// layouts are applied last.
        /// </summary>
        private async void InitData()
        {
            this.Controls.SetControlsStyle(null, "", "", true);
            // Removes the caption of the search box item so the text box sits directly beside the
            // combo.
            this.layoutControlItem2.Text = "";
            this.btnSearch.Text = L["iShare::Permission:Search"];
            barConfirm.InitImageAndLanguage("Package::ConfirmOutWarehouse", L);

            // Each policy is awaited in turn. Visibility is set once at load and is not rechecked
            // later.
            btnSearch.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.OutStorages.Search");
            barConfirm.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.OutStorages.PackageOut") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barDeliveryShow.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.OutStorages.DeliveryShow") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // The combo is disabled rather than hidden. A value restored from packageSetting.json
            // below still applies, and every search reads it.
            OrderCheckedComboBoxEdit.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.InStorages.ComboxSearch");

            #region Language
            layoutControlItem5.Text = L["Package::CustomerName"];
            layoutControlItem8.Text = L["Package::ShippingDate"];
            layoutControlItem4.Text = L["Package::OutwarehouseStatus"];
            layoutControlItem6.Text = L["Package::SalesOrderId"];
            OrderCheckedComboBoxEdit.Properties.NullValuePrompt = L["Package::OutStorageOption"];
            // The txt-prefixed label items receive the localized captions. The unprefixed ones
            // show the numbers and start at "0" below.
            txtwarehousedPackageCnt.Text = L["Package::warehousedPackageCnt"];
            txtOrderToutalPackageCnt.Text = L["Package::OrderToutalPackageCnt"];
            barDeliveryShow.InitImageAndLanguage("Package::DeliveryQuery", L);

            txtpackageTotalCnt.Text = L["Package::PackageInOutBound:PackageTotalCnt"];
            txtpackageOutCnt.Text = L["Package::PackageInOutBound:PackageOutCnt"];

            gridView1.OptionsReadOnly();
            gridView2.OptionsReadOnly();
            layoutControlGroup7.Text = L["Package::PackageInOutBound:PackagingAwaitingDelivery"];
            layoutControlGroup8.Text = L["Package::PackageInOutBound:PackagingWarehouse"];
            // Counter labels start at zero. SearchReload and PackageReload overwrite them, and
            // Reset puts two of them back to "0".
            OrderToutalPackageCnt.Text = "0";
            warehousedPackageCnt.Text = "0";
            packageOutCnt.Text = "0";
            packageTotalCnt.Text = "0";
            // The tray button reuses the delivery query image. The caption set by that call is
            // then replaced with the TrayOutBound text.
            barTrayOutBound.InitImageAndLanguage("Package::DeliveryQuery", L);
            barTrayOutBound.Caption = L["Package::TrayOutBound"];
            // Tray outbound shares the PackageOut policy with the Confirm button, so both appear
            // or disappear together.
            barTrayOutBound.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.OutStorages.PackageOut") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            checkEdit1.Text = L["Package::ContinuousScanning"];
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            #endregion

            #region PageLayout
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Package.Basic.OutStorages");
            // Each caption key is a fixed prefix plus the column's FieldName. For example, column
            // OrderId gets "Package::PackageInOutBound:OrderId", so a new column needs a matching
            // resource key.
            foreach (var model in gridView1.Columns.ToList())
            {
                model.Caption = L["Package::PackageInOutBound:" + model.FieldName];
            }
            foreach (var model in gridView2.Columns.ToList())
            {
                model.Caption = L["Package::PackageInOutBound:" + model.FieldName];
            }
            foreach (var model in gridView3.Columns.ToList())
            {
                model.Caption = L["Package::PackageInOutBound:" + model.FieldName];
            }

            // Per-machine settings file in the application folder.
            // OrderCheckedComboBoxEdit_EditValueChanged writes the same key.
            string path = Path.Combine(AppContext.BaseDirectory, "packageSetting.json");
            if (File.Exists(path))
            {
                // A missing key casts to a null string, which the IsNullOrEmpty check below skips.
                string opt1 = (string)JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path))["PackageSettingCheckCombox"];

                if (!string.IsNullOrEmpty(opt1))
                {
                    // The stored value is the combo's joined list of checked item values. Later
                    // code tests it with Contains for each of the three options.
                    OrderCheckedComboBoxEdit.EditValue = opt1;
                }
            }
            #endregion
            #region Dynamic Buttons
            // Extra buttons configured elsewhere are appended to ribbonPage1 after the built-in
            // groups.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            #endregion

            // The two package grids have their own route keys. Only gridView1's layout can be
            // saved or restored from the ribbon.
            _pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PackageInOutBounds1");
            _pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PackageInOutBounds2");
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView2.LoadLayoutString(_pageConfigurationDto1.Config);
            gridView3.LoadLayoutString(_pageConfigurationDto2.Config);
            // Applied after the layouts load, so both package grids draw their rows 8 units larger
            // than the base font.
            gridView2.Appearance.Row.FontSizeDelta = 8;
            gridView3.Appearance.Row.FontSizeDelta = 8;

        }

        /// <summary>
        /// Runs the full search or command path, then returns focus to the box so the next scan can
        /// be typed directly.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await SearchReload();
            this.txtOrderNum.Focus();
        }

        /// <summary>
        /// Runs the search box text as a search or as a command. After two guards it checks for
        /// "999" (ship the checked rows, then search) and "666" (clear scan marks and reset). It
        /// then checks for a package code already in the waiting grid (mark it scanned). Any other
        /// text is searched by the checked criteria. The search builds the order summary grid and
        /// enforces the cross-order or cross-sales-order rule from the package settings.
        /// </summary>
        private async System.Threading.Tasks.Task SearchReload()
        {
            // Settings are fetched on every call, so changes to OutBoundMode or OutboundCheck take
            // effect on the next scan.
            var settingDto = await _packageSettingAppService.GetAsync();
            orderNum = this.txtOrderNum.Text.Trim();
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            this.txtOrderNum.Focus();

            #region 提示

            // The designer starts the combo at an empty EditValue, so nothing checked yields an
            // empty string and the message below.
            string orderCheck = this.OrderCheckedComboBoxEdit.EditValue.ToString();

            if (string.IsNullOrEmpty(orderCheck))
            {
                XtraMessageBox.Show(L["Package::PackageInOutBound:SelectSearchCriteria"]);

                return;
            }
            // Checks the untrimmed text, so text made only of spaces passes this guard.
            if (string.IsNullOrEmpty(this.txtOrderNum.Text))
            {
                XtraMessageBox.Show(L["Package::PackageInOutBound:SalesOrderIdOrOrderIdNotNull"]);

                return;
            }
            #endregion
            // Every early return below closes this overlay first. The normal search path closes it
            // after the summary grid is filled.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            #region 9  打包出库完成
            // Typing "999" is a command, not a search. It ships the package rows checked in
            // gridView3 and then runs the normal search with the first checked row's OrderId (or
            // the shown sales order when only that option applies) put into the search box.
            if (this.txtOrderNum.Text == "999")
            {
                // With CheckBoxRowSelect, the selected rows are the rows checked in the waiting
                // grid.
                var selectedPackageIndex = this.gridView3.GetSelectedRows();
                if (selectedPackageIndex.Length != 0)
                {
                    var packageCodes = new List<string>();
                    var row = this.gridView3.GetSelectedRows();

                    this.txtOrderNum.Text = (string)this.gridView3.GetRowCellValue(row[0], "OrderId");
                    // The sales order swap happens only when 销售单号 is checked and 生产单号 is not. For
                    // example, "销售单号, 包装号" searches the shown sales order, while "销售单号, 生产单号"
                    // keeps the row's OrderId.
                    if (!orderCheck.Trim().Contains("生产单号") && orderCheck.Trim().Contains("销售单号"))
                    {
                        this.txtOrderNum.Text = this.txtSalesOrder.Text;
                    }

                    for (int i = 0; i < selectedPackageIndex.Length; i++)
                    {
                        int packageIndex = selectedPackageIndex[i];
                        string packageCode = (string)this.gridView3.GetRowCellValue(packageIndex, "PackageCode");
                        packageCodes.Add(packageCode);
                    }
                    // In Bin or Package mode without an OrderId check, a non-empty outPackages is
                    // shipped as one tray outbound, and packageCodes becomes its distinct codes.
                    // That way the completion events below cover what was shipped rather than only
                    // the checked rows. Every other case ships the checked codes through
                    // PackageOutBoundScanAsync with an empty Key.
                    if (settingDto.OutBoundMode == OutBoundModeType.Bin || settingDto.OutBoundMode == OutBoundModeType.Package)
                    {
                        if (settingDto.OutboundCheck != WarehousingCheckType.OrderId)
                        {
                            if (outPackages.Any())
                            {
                                await _packageInOutBoundsAppService.TrayOutBoundAsync(outPackages);
                                packageCodes = outPackages.Select(w => w.PackageCode).Distinct().ToList();
                                // Emptied right after the tray call, so the same packages are not
                                // sent again by a later "999" or Confirm.
                                outPackages = new List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto>();
                            }
                            else
                            {
                                PackageOutBoundScanResultDto packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                                {
                                    Key = "",
                                    PackageCodes = packageCodes,
                                    Operator = userDto.UserName,
                                    OutBoundModeType = settingDto.OutBoundMode
                                });
                            }
                        }
                        else
                        {
                            PackageOutBoundScanResultDto packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                            {
                                Key = "",
                                PackageCodes = packageCodes,
                                Operator = userDto.UserName,
                                OutBoundModeType = settingDto.OutBoundMode
                            });
                        }
                    }
                    else
                    {
                        PackageOutBoundScanResultDto packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                        {
                            Key = "",
                            PackageCodes = packageCodes,
                            Operator = userDto.UserName,
                            OutBoundModeType = settingDto.OutBoundMode
                        });
                    }

                    // One completion event per shipped package code, awaited one after another. A
                    // failure stops the remaining calls.
                    foreach (var item in packageCodes)
                    {
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item);
                    }
                    // With continuous scanning checked, the success dialog and sound are skipped
                    // so scanning is not interrupted.
                    if (!checkEdit1.Checked)
                    {
                        new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = true }.ShowDialog();
                        SoundPlayerHelper.SoundPlayer("成功");
                    }
                    // Tells the PackageReload raised by the search below that this reload follows
                    // a shipment.
                    isNine = true;
                }
                else
                {
                    // Nothing checked: the overlay is closed and the method returns without
                    // searching.
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show(L["Package::PackageInOutBound:NoSelectedOutPackage"]);
                    return;
                }
            }
            #endregion
            #region 666 退出
            // The current waiting list. It is null when gridControl3 has been cleared, for example
            // by Reset or at the start of PackageReload. When it is null, the scan branch and the
            // cross-order checks below are skipped.
            var packageExtendViewModels = gridControl3.DataSource as List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageOutBoundDetailViewModel>;
            // "666" clears IsScanOutBound for every package in the waiting list. Each package goes
            // through the same fetch, map and update round trip. The box, outPackages and all
            // grids are then cleared, with no new search.
            if (this.txtOrderNum.Text == "666")
            {
                if (packageExtendViewModels != null && packageExtendViewModels.Count() > 0)
                {
                    foreach (var package in packageExtendViewModels)
                    {
                        var packageDto = await _packageAppService.GetAsync(package.Id);
                        var updateDto = _objectMapper.Map<Fentavan.Package.Packages.PackageDto, Fentavan.Package.Packages.PackageUpdateDto>(packageDto);
                        updateDto.IsScanOutBound = false; //是否扫描出库
                        await _packageAppService.UpdateAsync(package.Id, updateDto);
                    }
                }
                this.txtOrderNum.Text= null;
                outPackages = new List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto>();
                Reset();
                SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            #endregion
            // Matching ignores case, so typing "pk01" finds package "PK01". Only packages already
            // shown in the waiting grid count; other text falls through to a normal search.
            if (packageExtendViewModels != null && packageExtendViewModels.Where(m => m.PackageCode.ToLower() == this.txtOrderNum.Text.ToLower()).Count() > 0)
            {
                // The list position is used as a row handle. The two match only while gridView3
                // shows the list in its own order, without sorting, filtering or grouping.
                int index = -1;

                foreach (var package in packageExtendViewModels)
                {
                    index++;
                    //打勾
                    if (package.IsScanOutBound == 1)
                    {
                        gridView3.SelectRow(index);

                        if (settingDto.OutBoundMode == OutBoundModeType.Bin || settingDto.OutBoundMode == OutBoundModeType.Package)
                        {
                            if (settingDto.OutboundCheck != WarehousingCheckType.OrderId && outPackages.Where(w => w.PackageCode == package.PackageCode).FirstOrDefault() == null)
                            {
                                var packageModel = new Fentavan.Package.PackageInOutBounds.TrayOutBoundDto();
                                packageModel.PackageCode = package.PackageCode;
                                packageModel.OrderId = package.OrderId;
                                outPackages.Add(packageModel);
                            }
                        }
                    }
                    else
                    {
                        gridView3.UnselectRow(index);
                    }

                    // First scan of this code: its row is checked, and the package is saved with
                    // IsScanOutBound, the scanning user and the local time. The in-memory row flag
                    // is also set, so later loops in this method see it as scanned.
                    if (package.PackageCode.ToLower() == this.txtOrderNum.Text.ToLower() && package.IsScanOutBound != 1)
                    {

                        gridView3.SelectRow(index);
                        var packageDto = await _packageAppService.GetAsync(package.Id);
                        var updateDto = _objectMapper.Map<Fentavan.Package.Packages.PackageDto, Fentavan.Package.Packages.PackageUpdateDto>(packageDto);
                        updateDto.IsScanOutBound = true; //是否扫描出库
                        updateDto.ScanOutBoundHandler = userDto.UserName;  //扫描出库操作人
                        updateDto.ScanOutBoundDateTime = DateTime.Now; //扫描出库时间
                        await _packageAppService.UpdateAsync(package.Id, updateDto);
                        package.IsScanOutBound = 1;
                        // The success sound always plays here, even with continuous scanning on.
                        // Only the dialog depends on checkEdit1.
                        SoundPlayerHelper.SoundPlayer("成功");
                        if (!checkEdit1.Checked)
                        {
                            new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = true }.ShowDialog();
                        }
                        if (settingDto.OutBoundMode == OutBoundModeType.Bin || settingDto.OutBoundMode == OutBoundModeType.Package)
                        {
                            if (settingDto.OutboundCheck != WarehousingCheckType.OrderId && outPackages.Where(w => w.PackageCode == package.PackageCode).FirstOrDefault() == null)
                            {
                                var packageModel = new Fentavan.Package.PackageInOutBounds.TrayOutBoundDto();
                                packageModel.PackageCode = package.PackageCode;
                                packageModel.OrderId = package.OrderId;
                                outPackages.Add(packageModel);
                            }
                        }
                    }
                    else if(package.PackageCode.ToLower() == this.txtOrderNum.Text.ToLower() && package.IsScanOutBound == 1)
                    {
                        // A repeat scan changes nothing on the server. It only plays the
                        // already-scanned sound and, unless continuous scanning is on, shows the
                        // failure dialog.
                        SoundPlayerHelper.SoundPlayer("已扫描");
                        if (!checkEdit1.Checked)
                        {
                            new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = false }.ShowDialog();
                        }
                    }
                }
                // A scan returns here, so gridView1, the counters and the header fields keep their
                // values.
                this.txtOrderNum.Text = null;
                SplashScreenManager.CloseOverlayForm(handle);

                return;
            }

            // Each checked option copies the same text into its own field. For example, "销售单号,
            // 包装号" with "S100" sends SalesOrderId S100, PackageCode S100 and an empty OrderId.
            string salesOrderId = String.Empty;
            string orderId = String.Empty;
            string searchPackageCode = String.Empty;
            if (orderCheck.Trim().Contains("销售单号"))
            {
                salesOrderId = this.txtOrderNum.Text;
            }
            if (orderCheck.Trim().Contains("生产单号"))
            {
                orderId = this.txtOrderNum.Text;
            }
            if (orderCheck.Trim().Contains("包装号"))
            {
                searchPackageCode = this.txtOrderNum.Text;
            }

            // The gridView1 selection is saved before the rebind, so the same row handle can be
            // refocused after the new data is bound.
            int[] addRows = gridView1.GetSelectedRows();
            var result = await _packageAppService.GetPackageInBoundScanAsync(new PackageTagInput
            {
                SalesOrderId = salesOrderId,
                OrderId = orderId,
                PackageCode = searchPackageCode
            });
            var packageOutBound = new List<PackageOutBoundViewModel>();

            var packStatisticsDtos = new List<PackageStatisticsDto>();
            // Only results that carry statistics are used for order ids and sales order checks. If
            // none do, the method stops before any grid is touched.
            var packageStatisticsOrderIds = result.Where(w => w.PackageStatistics != null).Select(w => w.PackageStatistics).ToList();

            if (!packageStatisticsOrderIds.Any())
            {
                XtraMessageBox.Show(L["未获取到统计表数据！"]);
                SplashScreenManager.CloseOverlayForm(handle);
                return;
            }
            // Statistics are fetched once per distinct OrderId. Null responses are skipped, and
            // all items go into one list that the status calculation filters by order.
            var orderIds = packageStatisticsOrderIds.Select(w => w.OrderId).Distinct().ToList();
            foreach (var orderNo in orderIds)
            {
                var statistics = await _packageStatisticssAppService.GetListAsync(new GetPackageStatisticssInput() { OrderId = orderNo });
                if (statistics != null)
                {
                    packStatisticsDtos.AddRange(statistics.Items);
                }
            }


            // The cross-order checks apply only while an order's packages are shown in the waiting
            // grid.
            if (packageExtendViewModels != null && packageExtendViewModels.Count() > 0)
            {
                // With an OrderId check, the last selected gridView1 row's OrderId wins the
                // ForEach. If the new results do not contain it, the search is refused. For
                // example, with A1 selected, a search returning only A2 shows the message and
                // clears the box.
                if (settingDto.OutboundCheck == WarehousingCheckType.OrderId)
                {
                    var rows = gridView1.GetSelectedRows();
                    string orderNo = string.Empty;
                    rows.ToList().ForEach(x =>
                    {
                        var row = (gridView1.GetRow(x) as PackageOutBoundViewModel);
                        if (row != null)
                        {
                            orderNo = row.OrderId;
                        }
                    });
                    if (!string.IsNullOrEmpty(orderNo) && !packageStatisticsOrderIds.Select(m => m.OrderId).Distinct().ToList().Contains(orderNo))
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(L["Package::PackageInOutBound:OrderActionsCannotBeSpanned"]);
                        this.txtOrderNum.Text = "";
                        return;
                    }
                }
                // With a SalesOrderId check, the first result's sales order must equal the one
                // shown in txtSalesOrder. A null sales order also fails, and the error sound plays
                // regardless of continuous scanning.
                if (settingDto.OutboundCheck == WarehousingCheckType.SalesOrderId)
                {
                    var check = packageStatisticsOrderIds.Select(m => m.SalesOrderId).FirstOrDefault();
                    if (check == null || this.txtSalesOrder.Text.ToString() != check)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        SoundPlayerHelper.SoundPlayer("错误");
                        XtraMessageBox.Show(L["Package::PackageInOutBound:SalesOrderActionsCannotBeSpanned"]);
                        this.txtOrderNum.Text = "";
                        return;
                    }
                }
            }

            var packages = result.Select(w => w.Package).ToList();
            if (result != null && result.Count() > 0)
            {

                // Clears the header fields and all three grids before the new summary is built.
                // outPackages is kept.
                Reset();
                // Builds one summary row per OrderId and skips packages with SequenceNo 0. The
                // first package seen for an order supplies its ParentOrderId and ERPStorageStatus.
                result.ForEach(c =>
                {
                    if (c.Package.SequenceNo != 0)
                    {
                        if (packageOutBound.Where(m => m.OrderId == c.Package.OrderId).Count() == 0)
                        {
                            var allPackages = packages.Where(w => w.OrderId == c.Package.OrderId && w.LevelType != Fentavan.Package.Packages.PackageType.托盘板).Count();

                            // Status comes from the summed statistics. If the planned and shipped
                            // quantities are equal and the shipped quantity is above zero, the
                            // status is 2; zero shipped gives 0; anything else gives 1. For
                            // example, plan 10 and out 10 gives 2, plan 10 and out 0 gives 0, and
                            // plan 10 and out 4 gives 1. Plan 0 and out 0 also gives 0.
                            int planQtys = packStatisticsDtos.Where(w => w.OrderId == c.Package.OrderId).Sum(m => m.PackageInBoundQtys);  //出库计划数量
                            int outQtys = packStatisticsDtos.Where(w => w.OrderId == c.Package.OrderId).Sum(m => m.PackageOutBoundQtys);  //已出库数量

                            packageOutBound.Add(new PackageOutBoundViewModel()
                            {
                                OrderId = c.Package.OrderId,
                                ParentOrderId = c.Package.ParentOrderId,
                                OutwarehouseStatus = planQtys == outQtys && outQtys > 0 ? 2 : (outQtys == 0 ? 0 : 1),
                                OutBoundPackageCnt = outQtys,
                                ERPStorageStatus = c.Package.ERPStorageStatus
                            });
                        }
                    }
                });
                // The shown sales order is taken from the first result with statistics only. The 工序板匹配销售订单 check
                // above compares against this value on the next search.
                this.txtSalesOrder.Text = packageStatisticsOrderIds.FirstOrDefault()?.SalesOrderId;
                // Rows are bound sorted by OrderId, so row handles follow that order.
                this.gridControl1.DataSource = packageOutBound.OrderBy(m => m.OrderId);
                // Reapplies the cached gridView1 layout after each rebind. After btnLayoutRestore
                // the cache is null.
                gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
                // The package counts are computed only when the search returns more than one
                // order; a single order shows "0". Packages are counted across all results,
                // excluding 托盘板 and SequenceNo 0. For example, with two orders and five such
                // packages, all in and two out, the labels show 5 and 2.
                if (packageOutBound.Count > 1)
                {
                    var aa = packages.Where(w => w.LevelType != Fentavan.Package.Packages.PackageType.托盘板 && w.SequenceNo > 0).ToList();
                    packageTotalCnt.Text = aa.Where(w => w.IsInBound).Count().ToString();
                    packageOutCnt.Text = aa.Where(w => w.IsOutBound).Count().ToString();
                }
                else
                {
                    packageTotalCnt.Text = "0";
                    packageOutCnt.Text = "0";
                }

                // UnselectRow(0) drops the selection on the first row. The previously selected
                // handle is then focused and selected, which raises FocusedRowChanged and reloads
                // that row's packages.
                if (addRows.Length != 0)
                {
                    gridView1.UnselectRow(0);
                    this.gridView1.FocusedRowHandle = addRows[0];
                    this.gridView1.SelectRow(addRows[0]);
                }

                SplashScreenManager.CloseOverlayForm(handle);
            }
            else
            {
                SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(L["Package::PackageInOutBound:PackageInOutBoundNotFound"]); //该单据没有相关工单 
            }

        }



        /// <summary>
        /// Loads the focused summary row's packages into the two lower grids. It keeps packages
        /// with SequenceNo above 0 that are in storage and not 托盘板, and joins each one to its
        /// in/out record by code for warehouse, operators, dates and exception state. Unshipped
        /// packages go to gridControl3 and shipped ones to gridControl2. Unless isNine is set, it
        /// also marks a package scanned when its code matches the search box text, rechecks scanned
        /// rows and refills outPackages.
        /// </summary>
        private async System.Threading.Tasks.Task PackageReload()
        {
            var settingDto = await _packageSettingAppService.GetAsync();
            // Both package grids are cleared first. An early return below, or a SearchReload
            // reading gridControl3 meanwhile, sees them empty.
            this.gridControl2.DataSource = null;
            this.gridControl3.DataSource = null;
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            var model = this.gridView1.GetFocusedRow() as PackageOutBoundViewModel;
            // An empty or cleared summary grid has no focused row, so nothing else is loaded.
            if (model == null) { return; }
            // The numeric status selects the resource key. For example, status 1 reads
            // "Package::Enums:PackageInOutBound:1".
            this.txtOutBoundStatus.Text = L["Package::Enums:PackageInOutBound:" + model.OutwarehouseStatus.ToString()];

            // The parent order id is used for the in/out records and the order lookup. The package
            // list itself is fetched by the row's own OrderId.
            string orderId = model.ParentOrderId;

            var packageOutBoundDetailViews = new List<Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageOutBoundDetailViewModel>();
            var packageSource = await _packageAppService.GetPackageListAsync(model.OrderId);

            // 包装列表 
            var packages = packageSource.Where(w => w.SequenceNo > 0 && w.LevelType != Fentavan.Package.Packages.PackageType.托盘板 && w.IsInBound).ToList();
            // In/out records for the parent order. Each package below picks its record by
            // PackageCode from this list.
            var inboundPackageInfo = await _packageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput { OrderId = orderId });
            var _ = inboundPackageInfo.Items.Select(w => w.PackageInOutBound).ToList();

            this.deliveryPlanNo = null;
            // The overlay opens only after the service calls above, so those calls run without it.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            if (packages != null && packages.Count() > 0)
            {
                foreach (var item in packages)
                {
                    // The first record with the same code is used. Without one, the warehouse and
                    // operator fields are empty, and the dates and exception flag keep their
                    // defaults.
                    var model_ = _.Where(w => w.PackageCode == item.PackageCode).FirstOrDefault();
                    var packageDetail = new Fentavan.iShare.Client.Forms.Package.Packages.ViewModels.PackageOutBoundDetailViewModel();
                    packageDetail.Id = item.Id;
                    packageDetail.OrderId = model.OrderId;
                    packageDetail.ParentOrderId = item.ParentOrderId;
                    packageDetail.PackageCode = item.PackageCode;
                    if (model_ != null)
                    {
                        packageDetail.StoreHouseCode = model_.StoreHouseCode;
                        packageDetail.InOperator = model_.InBoundHandler;
                        packageDetail.OutOperator = model_.OutBoundHandler;

                        packageDetail.InBoundDateTime = model_.InBoundDateTime;
                        packageDetail.OutBoundDateTime = model_.OutBoundDateTime;
                        packageDetail.ExceptionStatus = model_.ExceptionStatus;
                    }
                    else
                    {
                        packageDetail.StoreHouseCode = string.Empty;
                        packageDetail.InOperator = string.Empty;
                        packageDetail.OutOperator = string.Empty;
                    }
                    packageDetail.IsOut = item.IsOutBound;
                    // Stored as 1 or 0 because the gridView3 format rule "[IsScanOutBound] = 1"
                    // paints scanned rows light green. The display text handler also looks it up
                    // by this number.
                    packageDetail.IsScanOutBound = item.IsScanOutBound ? 1 : 0;

                    // A code is kept only once, and its first occurrence wins.
                    if (packageOutBoundDetailViews.Where(m => m.PackageCode == packageDetail.PackageCode).Count() == 0)
                    {
                        packageOutBoundDetailViews.Add(packageDetail);
                    }
                }
                if (packageOutBoundDetailViews.Count() > 0)
                {
                    // Header details come from the first order found for the parent order id. The
                    // counters show the qualifying packages and how many of them are shipped; for
                    // example, 8 packages with 3 shipped show 8 and 3.
                    var order = await _orderAppService.GetListAsync(new GetOrdersInput { OrderId = orderId, MaxResultCount = 999 });
                    if (order.Items.Count > 0)
                    {
                        var orderDto = order.Items.FirstOrDefault();
                        txtCustomer.Text = orderDto.Customer;
                        txtShippingDate.Text = orderDto.ShippingDate.ToString();
                        OrderToutalPackageCnt.Text = packages.Count().ToString();
                        warehousedPackageCnt.Text = packages.Where(w => w.IsOutBound).Count().ToString();
                    }
                    // Only packages not yet shipped are waiting, sorted by code. The same sort
                    // order sets the row handles used in the selection loop below.
                    var packageOutBoundDetailLists = packageOutBoundDetailViews.Where(m => !m.IsOut).OrderBy(m => m.PackageCode).ToList();
                    if (isNine == false)
                    {
                        if (packageOutBoundDetailLists.Count() > 0)
                        {
                            orderId = packageOutBoundDetailLists.FirstOrDefault().OrderId;

                            foreach (var package in packageOutBoundDetailLists)
                            {
                                // The match here is exact and case-sensitive, unlike the scan
                                // branch in SearchReload. It fires when a search by package code
                                // loads an order whose waiting list was not shown before.
                                if (package.PackageCode == this.txtOrderNum.Text)
                                {
                                    // The update is sent before the flag is tested, so a repeat
                                    // scan also rewrites the scan handler and time on the server.
                                    var packageDto = await _packageAppService.GetAsync(package.Id);
                                    var updateDto = _objectMapper.Map<Fentavan.Package.Packages.PackageDto, Fentavan.Package.Packages.PackageUpdateDto>(packageDto);
                                    updateDto.IsScanOutBound = true; //是否扫描出库
                                    updateDto.ScanOutBoundHandler = userDto.UserName;  //扫描出库操作人
                                    updateDto.ScanOutBoundDateTime = DateTime.Now; //扫描出库时间
                                    await _packageAppService.UpdateAsync(package.Id, updateDto);

                                    if (package.IsScanOutBound == 1)
                                    {
                                        SoundPlayerHelper.SoundPlayer("已扫描");
                                        if (!checkEdit1.Checked)
                                        {
                                            new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = false }.ShowDialog();
                                        }

                                    }
                                    else
                                    {
                                        package.IsScanOutBound = 1;
                                        SoundPlayerHelper.SoundPlayer("成功");
                                        if (!checkEdit1.Checked)
                                        {
                                            new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = true }.ShowDialog();
                                        }
                                    }

                                }
                            }
                        }

                        // The list is bound, and then each row is checked whose package is marked
                        // scanned. The loop counter is the row handle, which holds while the grid
                        // is unsorted. The same rows go into outPackages under the same mode rules
                        // as in SearchReload.
                        this.gridControl3.DataSource = packageOutBoundDetailLists;
                        int index = -1;
                        foreach (var packageOutDetail in packageOutBoundDetailLists)
                        {
                            index++;
                            if (packageOutDetail.IsScanOutBound == 1)
                            {
                                gridView3.SelectRow(index);
                                if (settingDto.OutBoundMode == OutBoundModeType.Bin || settingDto.OutBoundMode == OutBoundModeType.Package)
                                {
                                    if (settingDto.OutboundCheck != WarehousingCheckType.OrderId && outPackages.Where(w => w.PackageCode == packageOutDetail.PackageCode).FirstOrDefault() == null)
                                    {
                                        var packageModel = new Fentavan.Package.PackageInOutBounds.TrayOutBoundDto();
                                        packageModel.PackageCode = packageOutDetail.PackageCode;
                                        packageModel.OrderId = packageOutDetail.OrderId;
                                        outPackages.Add(packageModel);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // After a "999" shipment, the list is bound without rechecking rows or
                        // adding to outPackages.
                        this.gridControl3.DataSource = packageOutBoundDetailLists;
                    }

                    isNine = false;
                    // Shipped packages fill the right-hand grid, sorted by code.
                    this.gridControl2.DataSource = packageOutBoundDetailViews.Where(m => m.IsOut).OrderBy(m => m.PackageCode).ToList();
                }
                // The box is cleared so the next scan starts empty.
                this.txtOrderNum.Text = System.String.Empty;
                this.txtOrderNum.Focus();
                SplashScreenManager.CloseOverlayForm(handle);
            }
            else
            {
                SplashScreenManager.CloseOverlayForm(handle);
                // The order exists but has no package that is in storage with a positive
                // SequenceNo and is not 托盘板.
                XtraMessageBox.Show(L["Package::PackageInOutBound:NoDataWasFoundForTheOrder"]);
                this.txtOrderNum.Text = System.String.Empty;
                this.txtOrderNum.Focus();
            }
        }

        /// <summary>
        /// Runs on every focus change, including the ones caused by rebinding gridControl1 or
        /// setting FocusedRowHandle in SearchReload.
        /// </summary>
        private async void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await PackageReload();
            this.txtOrderNum.Focus();
        }

        //出库
        private async void btnConfirm_Click(object sender, EventArgs e)
        {
            var settingDto = await _packageSettingAppService.GetAsync();
            string orderCheck = this.OrderCheckedComboBoxEdit.EditValue.ToString();

            if (string.IsNullOrEmpty(orderCheck))
            {
                XtraMessageBox.Show(L["Package::PackageInOutBound:PackageCodeOrOrderIdNotNull"]);

                return;
            }


            int[] inBoundPackageRows = gridView3.GetSelectedRows();

            if (inBoundPackageRows.Length == 0)
            {
                XtraMessageBox.Show(L["Package::PackageInOutBound:PleaseSelectOutboundData"]);
                return;
            }


            var userDto = await _profileAppService.GetCurrentUserDtoAsync();
            var handle = SplashScreenManager.ShowOverlayForm(this);

            this.txtOrderNum.Focus();
            PackageOutBoundScanResultDto packageOutBoundScanResult;
            try
            {
                var packageCodes = new List<string>();
                if (inBoundPackageRows.Length != 0)
                {
                    var orderIds = new List<string>();
                    this.txtOrderNum.Text = (string)this.gridView3.GetRowCellValue(inBoundPackageRows[0], "OrderId");

                    for (int i = 0; i < inBoundPackageRows.Length; i++)
                    {

                        int packageIndex = inBoundPackageRows[i];
                        string packageCode = (string)this.gridView3.GetRowCellValue(packageIndex, "PackageCode");
                        string parentOrderId = (string)this.gridView3.GetRowCellValue(packageIndex, "ParentOrderId");

                        if (settingDto.OutBoundMode == OutBoundModeType.DeliveryOrderId)
                        {
                            var pdto = await _packageAppService.GetPackageListAsync(null, packageCode);
                            if (pdto != null)
                            {
                                var deliveryPlanNo1 = pdto != null ? pdto.FirstOrDefault().DeliveryPlanNo : null;
                                if (string.IsNullOrEmpty(deliveryPlanNo1))
                                {
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    XtraMessageBox.Show(L["Package::PackageInOutBound:NotDeliveryPlanPackageInOutBound"]);
                                    return;
                                }
                                var deliveryPlans = await _deliveryPlansAppService.GetListAsync(new GetDeliveryPlansInput { DeliveryPlanNo = deliveryPlanNo1 });

                                if (deliveryPlans != null && !deliveryPlans.Items.FirstOrDefault().IsAudit)
                                {
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    XtraMessageBox.Show(L["Package::PackageInOutBound:DeliveryPlanNoAuditPackageInOutBound"]);
                                    return;
                                }
                            }
                        }


                        packageCodes.Add(packageCode);
                        if (!orderIds.Contains(parentOrderId))
                        {
                            orderIds.Add(parentOrderId);
                        }
                    }
                    packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                    {
                        Key = "",
                        PackageCodes = packageCodes,
                        Operator = userDto.UserName,
                        OutBoundModeType = settingDto.OutBoundMode
                    });


                    foreach (var item in packageCodes)
                    {
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item);
                    }
                    foreach (var item in orderIds.Distinct().ToList())
                    {
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageOrderOutBoundCompleteEventAsync(item);
                    }
                }
                else
                {
                    packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                    {
                        Key = this.txtOrderNum.Text,
                        Operator = userDto.UserName,
                        OutBoundModeType = settingDto.OutBoundMode
                    });
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(this.txtOrderNum.Text);
                }
                if (packageOutBoundScanResult != null)
                {
                    if (orderCheck.Trim().Contains("销售单号"))
                    {
                        this.txtOrderNum.Text = this.txtSalesOrder.Text;
                    }
                    if (orderCheck.Trim().Contains("生产单号"))
                    {
                        this.txtOrderNum.Text = packageOutBoundScanResult.OrderId;
                    }
                    if (orderCheck.Trim().Contains("包装号"))
                    {
                        this.txtOrderNum.Text = packageCodes.FirstOrDefault();
                    }
                }

                this.gridControl3.DataSource = null;
                await SearchReload();
                SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                this.txtOrderNum.Text = "";
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns the numeric status into localized text. For example, 2 reads
        /// "Package::Enums:OutwarehouseStatus:2".
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "OutwarehouseStatus")
            {
                string str = L["Package::Enums:OutwarehouseStatus:" + e.Value.ToString()];
                e.DisplayText = str;
            }
        }

        /// <summary>
        /// Puts the cursor in the search box when the control loads, ready for a scanner.
        /// </summary>
        private void PackageOutView_Load(object sender, EventArgs e)
        {
            this.txtOrderNum.Focus();
        }
        /// <summary>
        /// A scanner ending its input with Enter sends '\r', which runs the same path as the Search
        /// button.
        /// </summary>
        private async void txtOrderNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                await SearchReload();
                this.txtOrderNum.Focus();
            }
        }

        /// <summary>
        /// Saves the combo selection so InitData can restore it on the next start. A missing file
        /// is created from a new PackageSettingJson. An existing file has only this key replaced,
        /// so other keys in it are kept. Setting EditValue in InitData also raises this handler,
        /// writing back the value just read.
        /// </summary>
        private void OrderCheckedComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "packageSetting.json");
            if (!System.IO.File.Exists(path))
            {
                PackageSettingJson packageSettingJson = new PackageSettingJson();
                packageSettingJson.PackageSettingCheckCombox = this.OrderCheckedComboBoxEdit.EditValue.ToString();


                using (StreamWriter file = File.CreateText(path))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Serialize(file, packageSettingJson);
                }
            }
            else
            {
                JObject jObject = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));
                jObject["PackageSettingCheckCombox"] = this.OrderCheckedComboBoxEdit.EditValue.ToString();
                string json = JsonConvert.SerializeObject(jObject, Newtonsoft.Json.Formatting.Indented);
                File.WriteAllText(path, json);
                string opt1 = (string)jObject["PackageSettingCheckCombox"];
            }
        }
        /// <summary>
        /// Clears the header text boxes, two of the four counters and all three grids.
        /// packageTotalCnt, packageOutCnt and outPackages are left as they are, so callers that
        /// need outPackages empty clear it themselves.
        /// </summary>
        private void Reset()
        {
            this.txtOutBoundStatus.Text = null;
            this.txtCustomer.Text = null;
            this.txtShippingDate.Text = null;
            this.txtSalesOrder.Text = null;

            this.warehousedPackageCnt.Text = "0";
            this.OrderToutalPackageCnt.Text = "0";
            this.gridControl1.DataSource = null;

            this.gridControl2.DataSource = null;
            this.gridControl3.DataSource = null;
        }
        /// <summary>
        /// Turns the 0/1 scan flag into localized text. For example, 1 reads
        /// "Package::Enums:IsScanOutBound:1".
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "IsScanOutBound")
            {
                string str = L["Package::Enums:IsScanOutBound:" + e.Value.ToString()];
                e.DisplayText = str;
            }
        }

        private async void deliveryShowBtn_Click(object sender, EventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            this._packageDeliveryPlansDialog.salesOrder = string.Empty;
            this._packageDeliveryPlansDialog.Reset();
            if (_packageDeliveryPlansDialog.ShowDialog() == DialogResult.OK && this.OrderCheckedComboBoxEdit.EditValue.ToString().Trim().Contains("销售单号") && !string.IsNullOrEmpty(this._packageDeliveryPlansDialog.salesOrder))
            {
                this.txtOrderNum.Text = this._packageDeliveryPlansDialog.salesOrder;
                await SearchReload();
                this.txtOrderNum.Focus();
            }
            SplashScreenManager.CloseOverlayForm(handle);
        }
        /// <summary>
        /// The dialog's sales order is cleared and the dialog reset before showing it, so a value
        /// from an earlier use cannot start a search. A search runs only on OK, with 销售单号 checked
        /// and a non-empty sales order. The overlay stays over the control while the modal dialog
        /// is open.
        /// </summary>
        private async void barDeliveryShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            this._packageDeliveryPlansDialog.salesOrder = string.Empty;
            this._packageDeliveryPlansDialog.Reset();
            if (_packageDeliveryPlansDialog.ShowDialog() == DialogResult.OK && this.OrderCheckedComboBoxEdit.EditValue.ToString().Trim().Contains("销售单号") && !string.IsNullOrEmpty(this._packageDeliveryPlansDialog.salesOrder))
            {
                this.txtOrderNum.Text = this._packageDeliveryPlansDialog.salesOrder;
                await SearchReload();
                this.txtOrderNum.Focus();
            }
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Ships the packages checked in the waiting grid. The combo and the selection are
        /// validated first. Each checked row must have no package exception, and in DeliveryOrderId
        /// mode it must have an audited delivery plan. Shipping then goes through the tray or scan
        /// path chosen by the settings, followed by a completion event per package and per distinct
        /// order. The search box is rebuilt from the chosen criterion and SearchReload refreshes
        /// the view.
        /// </summary>
        private async void barConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            var settingDto = await _packageSettingAppService.GetAsync();
            string orderCheck = this.OrderCheckedComboBoxEdit.EditValue.ToString();
            if (string.IsNullOrEmpty(orderCheck))
            {
                XtraMessageBox.Show(L["Package::PackageInOutBound:PackageCodeOrOrderIdNotNull"]);

                return;
            }


            // The checked rows of gridView3 are the shipment. With none, the method stops before
            // the overlay is shown.
            int[] inBoundPackageRows = gridView3.GetSelectedRows();

            if (inBoundPackageRows.Length == 0)
            {
                XtraMessageBox.Show(L["Package::PackageInOutBound:PleaseSelectOutboundData"]);
                return;
            }


            var userDto = await _profileAppService.GetCurrentUserDtoAsync();
            var handle = SplashScreenManager.ShowOverlayForm(this);
            PackageOutBoundScanResultDto packageOutBoundScanResult = null;
            this.txtOrderNum.Focus();
            try
            {
                if (inBoundPackageRows.Length != 0)
                {
                    var packageCodes = new List<string>();
                    var orderIds = new List<string>();
                    // If the tray path runs below, packageOutBoundScanResult stays null. This
                    // OrderId is then what the closing SearchReload searches for.
                    this.txtOrderNum.Text = (string)this.gridView3.GetRowCellValue(inBoundPackageRows[0], "OrderId");

                    for (int i = 0; i < inBoundPackageRows.Length; i++)
                    {

                        int packageIndex = inBoundPackageRows[i];
                        string packageCode = (string)this.gridView3.GetRowCellValue(packageIndex, "PackageCode");
                        string parentOrderId = (string)this.gridView3.GetRowCellValue(packageIndex, "ParentOrderId");
                        //包装异常
                        var packageOutBoundDetail = this.gridView3.GetRow(packageIndex) as PackageOutBoundDetailViewModel;
                        packageCode = packageOutBoundDetail.PackageCode;
                        parentOrderId = packageOutBoundDetail.ParentOrderId;

                        // One package with an exception aborts the whole batch before anything is
                        // shipped. The message is prefixed with that package code.
                        if (packageOutBoundDetail.ExceptionStatus)
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(packageCode + L["Package::PackageInOutBound:PackageExceptionNotAvailableForStoring"]);
                            return;
                        }
                        // In DeliveryOrderId mode, the first package found by code must carry a
                        // delivery plan number. The first plan with that number must also be
                        // audited, otherwise the batch stops.
                        if (settingDto.OutBoundMode == OutBoundModeType.DeliveryOrderId)
                        {
                            var pdto = await _packageAppService.GetPackageListAsync(null, packageCode);
                            if (pdto != null)
                            {
                                var deliveryPlanNo1 = pdto != null ? pdto.FirstOrDefault().DeliveryPlanNo : null;
                                if (string.IsNullOrEmpty(deliveryPlanNo1))
                                {
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    XtraMessageBox.Show(L["Package::PackageInOutBound:NotDeliveryPlanPackageInOutBound"]);
                                    return;
                                }
                                var deliveryPlans = await _deliveryPlansAppService.GetListAsync(new GetDeliveryPlansInput { DeliveryPlanNo = deliveryPlanNo1 });

                                if (deliveryPlans != null && !deliveryPlans.Items.FirstOrDefault().IsAudit)
                                {
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    XtraMessageBox.Show(L["Package::PackageInOutBound:DeliveryPlanNoAuditPackageInOutBound"]);
                                    return;
                                }
                            }
                        }


                        // Codes keep the selection order. Parent order ids are collected once each
                        // for the order completion events.
                        packageCodes.Add(packageCode);
                        if (!orderIds.Contains(parentOrderId))
                        {
                            orderIds.Add(parentOrderId);
                        }
                    }
                    // Same mode split as the "999" command. In the tray path, the codes and order
                    // ids are replaced by those in outPackages, using OrderId rather than
                    // ParentOrderId, and the queue is then emptied.
                    if (settingDto.OutBoundMode == OutBoundModeType.Bin || settingDto.OutBoundMode == OutBoundModeType.Package)
                    {
                        if (settingDto.OutboundCheck != WarehousingCheckType.OrderId)
                        {
                            if (outPackages.Any())
                            {
                                await _packageInOutBoundsAppService.TrayOutBoundAsync(outPackages);
                                packageCodes = outPackages.Select(w => w.PackageCode).Distinct().ToList();
                                orderIds = outPackages.Select(w => w.OrderId).Distinct().ToList();
                                outPackages = new List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto>();
                            }
                            else
                            {
                                packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                                {
                                    Key = "",
                                    PackageCodes = packageCodes,
                                    Operator = userDto.UserName,
                                    OutBoundModeType = settingDto.OutBoundMode
                                });
                            }
                        }
                        else
                        {
                            packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                            {
                                Key = "",
                                PackageCodes = packageCodes,
                                Operator = userDto.UserName,
                                OutBoundModeType = settingDto.OutBoundMode
                            });
                        }
                    }
                    else
                    {
                        packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                        {
                            Key = "",
                            PackageCodes = packageCodes,
                            Operator = userDto.UserName,
                            OutBoundModeType = settingDto.OutBoundMode
                        });
                    }


                    // Package events run first, then one order event per distinct id. All are
                    // awaited in turn, and a failure jumps to the catch block.
                    foreach (var item in packageCodes)
                    {
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item);
                    }
                    foreach (var item in orderIds.Distinct().ToList())
                    {
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageOrderOutBoundCompleteEventAsync(item);
                    }
                }
                else
                {
                    if (settingDto.OutBoundMode == OutBoundModeType.Bin || settingDto.OutBoundMode == OutBoundModeType.Package)
                    {
                        if (settingDto.OutboundCheck != WarehousingCheckType.OrderId)
                        {
                            if (outPackages.Any())
                            {
                                await _packageInOutBoundsAppService.TrayOutBoundAsync(outPackages);
                                var packageCodes = outPackages.Select(w => w.PackageCode).Distinct().ToList();
                                var orderIds = outPackages.Select(w => w.OrderId).Distinct().ToList();
                                outPackages = new List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto>();
                                foreach (var item in packageCodes)
                                {
                                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item);
                                }
                                foreach (var item in orderIds.Distinct().ToList())
                                {
                                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOrderOutBoundCompleteEventAsync(item);
                                }
                            }
                            else
                            {
                                packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                                {
                                    Key = this.txtOrderNum.Text,
                                    Operator = userDto.UserName,
                                    OutBoundModeType = settingDto.OutBoundMode

                                });
                                await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(this.txtOrderNum.Text);
                            }
                        }
                        else
                        {
                            packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                            {
                                Key = this.txtOrderNum.Text,
                                Operator = userDto.UserName,
                                OutBoundModeType = settingDto.OutBoundMode
                            });
                            await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(this.txtOrderNum.Text);
                        }
                    }
                    else
                    {
                        packageOutBoundScanResult = await _packageInOutBoundsAppService.PackageOutBoundScanAsync(new PackageOutBoundScanDto
                        {
                            Key = this.txtOrderNum.Text,
                            Operator = userDto.UserName,
                            OutBoundModeType = settingDto.OutBoundMode
                        });
                        await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(this.txtOrderNum.Text);
                    }
                }
                // With continuous scanning on, the success dialog and sound are skipped.
                if (!checkEdit1.Checked)
                {
                    new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = true }.ShowDialog();
                    SoundPlayerHelper.SoundPlayer("成功");
                }
                // Later checks overwrite earlier ones, so 包装号 beats 生产单号, which beats 销售单号. For
                // example, "销售单号, 包装号" searches the first package code in the scan result.
                if (packageOutBoundScanResult != null)
                {
                    if (orderCheck.Trim().Contains("销售单号"))
                    {
                        this.txtOrderNum.Text = this.txtSalesOrder.Text;
                    }
                    if (orderCheck.Trim().Contains("生产单号"))
                    {
                        this.txtOrderNum.Text = packageOutBoundScanResult.OrderId;
                    }
                    if (orderCheck.Trim().Contains("包装号"))
                    {
                        this.txtOrderNum.Text = packageOutBoundScanResult.PackageCodes.FirstOrDefault();
                    }
                }


                // The waiting grid is cleared first. The following SearchReload then skips its
                // scan branch and cross-order checks and loads the order fresh.
                this.gridControl3.DataSource = null;
                await SearchReload();
                SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                // This also catches failures from the closing SearchReload, since it is awaited
                // inside the try. The overlay is closed and the box cleared before the error text
                // is shown.
                SplashScreenManager.CloseOverlayForm(handle);
                if (!checkEdit1.Checked)
                {
                    new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning() { result = false }.ShowDialog();
                    SoundPlayerHelper.SoundPlayer("失败");
                }
                this.txtOrderNum.Text = "";
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Only the tray dialog's DialogResult is read. The follow-up search uses the sales order
        /// value left in the delivery plans dialog and runs only when 销售单号 is checked.
        /// </summary>
        private async void barTrayOutBound_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_trayOutBoundDialog.ShowDialog() == DialogResult.OK && this.OrderCheckedComboBoxEdit.EditValue.ToString().Trim().Contains("销售单号") && !string.IsNullOrEmpty(this._packageDeliveryPlansDialog.salesOrder))
            {
                this.txtOrderNum.Text = this._packageDeliveryPlansDialog.salesOrder;
                await SearchReload();
                this.txtOrderNum.Focus();
            }
        }

        /// <summary>
        /// Besides Reset(), this also empties outPackages, so queued scans are not shipped by a
        /// later tray outbound.
        /// </summary>
        private void btnReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reset();
            outPackages = new List<Fentavan.Package.PackageInOutBounds.TrayOutBoundDto>();
        }

        /// <summary>
        /// Saves only gridView1's current layout under "Package.Basic.OutStorages". The returned
        /// DTO replaces the cache that SearchReload reapplies after each rebind.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Package.Basic.OutStorages",
                Config = gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the saved gridView1 layout and clears the cached copy, so SearchReload does not
        /// apply the deleted one. The current grid keeps its layout.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Package.Basic.OutStorages");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }
}
