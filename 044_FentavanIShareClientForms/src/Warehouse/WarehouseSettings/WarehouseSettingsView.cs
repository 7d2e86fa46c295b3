/*
 * Shows and saves the warehouse occupation settings in a user control. On construction, InitBind
 * localizes the layout items and fills the counting-mode lookup with two fixed entries. It then
 * adds custom ribbon buttons, loads the settings from the app service, maps them to
 * OccupationSettingViewModel and binds them. The check box and lookup edit write into that bound
 * view model. Saving maps it back to a DTO, sends it to the service and runs InitBind again to
 * reload the stored values.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

using Fentavan.iShare.Client.Core.Localizations;

using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Warehouse.Settings;


using Volo.Abp.DependencyInjection;

using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings
{
    public partial class WarehouseSettingsView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        
        private readonly ILocalizationConfiguration L;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IWarehouseSettingAppService _warehouseSettingAppService;
        public WarehouseSettingsView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IAddDynamicButtonService addDynamicButtonService,
            IWarehouseSettingAppService warehouseSettingAppService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _warehouseSettingAppService = warehouseSettingAppService;
            _objectMapper = objectMapper;
            
            L = l;

            // InitializeComponent must run first because InitBind uses the controls and binding
            // source it creates.
            InitializeComponent();
            InitBind();
        }
        /// <summary>
        /// Because this is async void, the constructor and btnSave_ItemClick go on without waiting,
        /// and the form gets its data only after both service calls finish.
        /// </summary>
        private async void InitBind()
        {
            Controls.SetControlsStyle();
            ItemForIsOccupationMaterial.InitImageAndLanguage("Warehouse::IsPreOccupancycomparison", L, "注释",L["Warehouse::IsPreOccupancycomparisonTip"]);
            ItemForMaterialCountingMode.InitImageAndLanguage("Warehouse::MaterialCountingMode", L, "注释", L["Warehouse::MaterialCountingModeTip"]);
            var configList = new System.Collections.Generic.List<MaterialCountingModeViewModel>();
            configList.Add(new MaterialCountingModeViewModel
            {
                Mode=0,
                ModeName=L["Warehouse::Enum:MaterialCountingMode:Normal"]
            });
            configList.Add(new MaterialCountingModeViewModel
            {
                Mode = 1,
                ModeName = L["Warehouse::Enum:MaterialCountingMode:CutRite"]
            });
            // ValueMember Mode matches the int MaterialCountingMode bound to EditValue, so
            // choosing the CutRite row stores 1 and a stored 0 shows the Normal name.
            MaterialCountingModeLookUpEdit.Properties.ValueMember = "Mode";
            MaterialCountingModeLookUpEdit.Properties.DisplayMember = "ModeName";
            MaterialCountingModeLookUpEdit.Properties.DataSource = configList;
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage5);
            var occupationSetting = await _warehouseSettingAppService.GetAsync();
            var configViewModel = _objectMapper.Map<OccupationSettingDto, OccupationSettingViewModel>(occupationSetting);
            // This replaces the designer's type-only DataSource with the loaded instance.
            bindingSource_OccupationSetting.DataSource = configViewModel;
        }

        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            // Nothing is saved when the layout's validation fails.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // The overlay stays up until the finally block closes it, even if a service call
                // throws.
                var handler = SplashScreenManager.ShowOverlayForm(this, null, true);
                try
                {
                var config = await _warehouseSettingAppService.GetAsync();
                var viewModel = bindingSource_OccupationSetting.DataSource as OccupationSettingViewModel;
                config = _objectMapper.Map<OccupationSettingViewModel, OccupationSettingDto>(viewModel);
                await _warehouseSettingAppService.UpdateAsync(config);
                // InitBind is not awaited, so the reload may still be running when the overlay
                // closes.
                InitBind();
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handler);
                }
                // This line runs only when the save finishes without throwing.
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }
    }
}
