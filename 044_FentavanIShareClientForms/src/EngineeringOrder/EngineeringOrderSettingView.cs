/*
 * Shows and saves engineering-order settings on two tabs: import settings and edge-process
 * settings. The designer-wired Load handler calls InitDataBindLoadAsync. That method checks the
 * license, localizes captions, applies permissions, fetches one settings object and maps its two
 * parts into view models that replace the design-time types held by the two binding sources. Each
 * tab's Save button validates only its own layout control and fetches the settings again. It then
 * overwrites just its own part with the mapped view model and sends the whole object back. The
 * other tab's unsaved edits are therefore never sent; that part goes back as the server returned
 * it.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class EngineeringOrderSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// All dependencies come through the constructor; as an ITransientDependency the view is
        /// registered with ABP dependency injection and resolved a new instance each time.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// L is the localization lookup; every caption, tooltip and notification text in this view
        /// is read from it by key.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly ILicenseManageAppService _licenseManageAppService;
        public EngineeringOrderSettingView(IObjectMapper objectMapper, ILocalizationConfiguration l, IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IAddDynamicButtonService addDynamicButtonService, DogLicenseManager dogLicenseManager, ILicenseManageAppService licenseManageAppService)
        {
            _applicationConfigurationProvider =applicationConfigurationProvider;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _dogLicenseManager= dogLicenseManager;
            _licenseManageAppService = licenseManageAppService;
            this.L = l;
            this._objectMapper = objectMapper;
            // The fields are set before InitializeComponent, which only builds controls and wires
            // the Load handler, so no data is fetched until the control loads.
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: the license check runs first, captions and buttons are set up next, the
        /// lookup gets its items before any model is bound, and the binding sources receive real
        /// instances last, so the bound editors first show values once everything else is ready.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            await _dogLicenseManager.CheckLicenseAsync();
            // These keys replace the field-name placeholder text the designer gives each layout
            // item.
            layIsPXM.Text = L["EngineeringOrder::IsPXM"];
            layMPRPath.Text = L["EngineeringOrder::MPRPath"];
            layStandardMachineName.Text = L["EngineeringOrder::StandardMachineName"];
            layServerNetworkPath.Text = L["EngineeringOrder::ServerNetworkPath"];
            layEnableEdge.Text = L["EngineeringOrder::EnableEdge"];
            layEnableHole.Text = L["EngineeringOrder::EnableHole"];
            layEnableSlot.Text = L["EngineeringOrder::EnableSlot"];
            layEnableMachineRotation.Text = L["EngineeringOrder::EnableMachineRotation"];
            layEnableSameMetalBarcodeUnqiue.Text = L["EngineeringOrder::EnableSameMetalBarcodeUnqiue"];
            layEnableMetalBarcodeUnqiue.Text = L["EngineeringOrder::EnableMetalBarcodeUnqiue"];
            layRowIdField.Text = L["EngineeringOrder::RowIdField"];
            layHoleBoard.Text = L["EngineeringOrder::HoleBoard"];
            layUPISerialNumberDigits.Text = L["EngineeringOrder::UPISerialNumberDigits"];
            layStandardOrderNetworkPath.Text = L["EngineeringOrder::StandardOrderNetworkPath"];
            layProductionOrderNetworkPath.Text = L["EngineeringOrder::ProductionOrderNetworkPath"];
            laySalesOrderAssociationSetting.Text = L["EngineeringOrder::SalesOrderAssociationSetting"];
            layIsEngineeringOrderProcess.Text = L["EngineeringOrder::IsEngineeringOrderProcess"];
            layIsComputePartCapacity.Text = L["EngineeringOrder::IsComputePartCapacity"];
            layEnableImportMetalOrder.Text = L["EngineeringOrder::EnableImportMetalOrder"];
            layDisableRegisterCheck.Text = L["EngineeringOrder::DisableRegisterCheck"];
            layIMOSIniFilePath.Text = L["EngineeringOrder::IMOSIniFilePath"];
            layCMSIniFilePath.Text = L["EngineeringOrder::CMSIniFilePath"];
            layIsCopyProcessingFile.Text = L["EngineeringOrder::IsCopyProcessingFile"];
            layGrooveXBroad.Text = L["SplitOrder::GrooveXBroad"];
            layGrooveYBroad.Text = L["SplitOrder::GrooveYBroad"];
            layErrorReduction.Text = L["SplitOrder::ErrorReduction"];
            layErrorAdd.Text = L["SplitOrder::ErrorAdd"];
            layBottomErrorReduction.Text = L["SplitOrder::BottomErrorReduction"];
            layBottomErrorAdd.Text = L["SplitOrder::BottomErrorAdd"];
            layHErrorReduction.Text = L["SplitOrder::HErrorReduction"];
            layHErrorAdd.Text = L["SplitOrder::HErrorAdd"];
            layStandardSlotDistances.Text = L["SplitOrder::StandardSlotDistances"];
            layEdgeProcessMatchErrorRangeValue.Text = L["SplitOrder::EdgeProcessMatchErrorRangeValue"];
            // Tab page captions come from the SplitOrder keys, so the designer's fixed tab texts
            // are not shown at run time.
            xtraTabPageImportOrder.Text= L["SplitOrder::ImportSetting"];
            xtraTabPageEdgeProcess.Text = L["SplitOrder::EdgeProcessSetting"];
            //两个保存
            this.btnImportOrder.InitImageAndLanguage("iShare::Permission:Save", L);
            // Both Save buttons use the same permission key for their caption and image.
            this.btnImportEdgeProcess.InitImageAndLanguage("iShare::Permission:Save", L);
            ItemEnableShowAssemblyDrawing.Text = L["EngineeringOrder::EnableShowAssemblyDrawing"];
            ImportSettingsGroup.Text = L["EngineeringOrder::Tab:Import"];
            PathSettingsGroup.Text = L["EngineeringOrder::Tab:WCC"];
            // This overload also receives a tooltip text read from its own key, unlike the plain
            // Text assignments around it.
            this.ItemForEnableNonRectangularGeneration.InitImageAndLanguage("SplitOrder::EnableNonRectangularGeneration", L, "注释", L["SplitOrder::EnableNonRectangularGenerationToolTip"]);

            autoGroupForPackage.Text = L["SplitOrder::Tab:Package"];
            this.ItemForEnableLongTimePackageOptimization.InitImageAndLanguage("SplitOrder::EnableLongTimePackageOptimization", L, "注释", L["SplitOrder::ItemForEnableLongTimePackageOptimizationToolTip"]);
            ItemEnablePackageOptimization.Text= L["SplitOrder::EnablePackageOptimization"];
            LabEnableAutomaticPackaging.Text= L["SplitOrder::EnableAutomaticPackaging"];
            this.ItemForComponentAssemblyField.InitImageAndLanguage("SplitOrder::ComponentAssemblyField", L, "注释", L["SplitOrder::ItemForComponentAssemblyFieldToolTip"]);
            this.ItemForCabinetAssemblyField.InitImageAndLanguage("SplitOrder::CabinetAssemblyField", L, "注释", L["SplitOrder::ItemForCabinetAssemblyFieldToolTip"]);
            // Customizable buttons are added to ribbonPage1, on the import tab, and to
            // ribbonPage3; ribbonPage6 on the edge-process tab gets none.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage3);

            // Both Save buttons are gated by the same save policy; if it is not granted, both are
            // hidden and this view cannot write settings.
            this.btnImportOrder.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderSettings.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnImportEdgeProcess.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.ProjectOrderSettings.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // comboBoxEdit1 gets its SalesOrderAssociationType items before
            // bindingSourceImportOrder holds a model, and the key prefix is passed for localizing
            // the enum captions.
            LookupEditControlHelper<SalesOrderAssociationType>.InitLookupEditDatasource(comboBoxEdit1, L, "EngineeringOrder::Enum:SalesOrderAssociationSetting:");
            this.Controls.SetControlsStyle();
            // One GetAsync call returns both parts; each is mapped into its own view model, and
            // the save handlers later read these same instances back out of the binding sources.
            var vm = await _engineeringOrderSettingsAppService.GetAsync();
            var uiModel = _objectMapper.Map<ImportOrderSettingDto, ImportOrderSettingViewModel>(vm.ImportOrderSettingDto);
            bindingSourceImportOrder.DataSource = uiModel ;
            var uiModelImportOrderEdgeProcessSetting = _objectMapper.Map<ImportOrderEdgeProcessSettingDto, ImportOrderEdgeProcessSettingViewModel>(vm.ImportOrderEdgeProcessSettingDto);
            bindingSourceEdgeProcess.DataSource = uiModelImportOrderEdgeProcessSetting;
            // Only the visibility of the Package group depends on this policy; its editors stay
            // bound to the import view model either way.
            autoGroupForPackage.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.PackageRules") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //验证，是否是授权状态。

            _dogLicenseManager.DisplayLicenseMessage(false);
        }
        /// <summary>
        /// Saves only the edge-process part. Because the handler is async void, an exception from
        /// GetAsync or UpdateAsync leaves the handler after the finally block and is raised on the
        /// UI context.
        /// </summary>
        private async void btnImportEdgeProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When validation fails, nothing is fetched or saved here.
            var valid = this.dataLayoutControlEdgeProcess.ValidationConrol();
            if (valid)
            {
                var progress = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                // The settings are fetched again instead of reusing the load-time copy, so the
                // import part sent with the update is the server's current copy, not whatever is
                // being edited on the other tab.
                var vm = await _engineeringOrderSettingsAppService.GetAsync();
                var uiModel = bindingSourceEdgeProcess.DataSource as ImportOrderEdgeProcessSettingViewModel;

                // Only the edge-process part is replaced; the mapped view model is the instance
                // the editors have been writing into through bindingSourceEdgeProcess.
                vm.ImportOrderEdgeProcessSettingDto= _objectMapper.Map<ImportOrderEdgeProcessSettingViewModel,ImportOrderEdgeProcessSettingDto>(uiModel);
                await _engineeringOrderSettingsAppService.UpdateAsync(vm);
                }
                finally
                {
                // The overlay closes whether or not GetAsync or UpdateAsync throws; the toast
                // appears only after a successful save.
                SplashScreenManager.CloseOverlayForm(progress);
                }
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }
       

        /// <summary>
        /// Mirrors the edge-process save but replaces ImportOrderSettingDto, which includes the
        /// values edited in the Package group.
        /// </summary>
        private async void btnImportOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var valid = this.dataLayoutControlImportSetting.ValidationConrol();
            if (valid)
            {
                var progress = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                var vm = await _engineeringOrderSettingsAppService.GetAsync();
                var uiModel = bindingSourceImportOrder.DataSource as ImportOrderSettingViewModel;

                // The view model comes from bindingSourceImportOrder, so it reflects every edit
                // the bound import-tab editors have pushed to it.
                vm.ImportOrderSettingDto = _objectMapper.Map<ImportOrderSettingViewModel, ImportOrderSettingDto>(uiModel);
                await _engineeringOrderSettingsAppService.UpdateAsync(vm);
                }
                finally
                {
                // The overlay is closed even when fetching or updating throws; the toast below is
                // reached only after UpdateAsync completes.
                SplashScreenManager.CloseOverlayForm(progress);
                }
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }
        /// <summary>
        /// Wired in InitializeComponent; awaiting here lets a failure during loading be raised on
        /// the UI context instead of being lost.
        /// </summary>
        private async void EngineeringOrderSettingView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
