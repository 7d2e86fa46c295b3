/*
 * Builds an editor form for the engineering batch settings and saves it back into the full
 * engineering order settings. The constructor reflects over the view model's public properties and
 * adds one bound editor per property to the data layout. On load, the save button is shown only
 * when the save policy is granted, then ReLoad fetches the settings and binds a view model mapped
 * from their batch section. Saving commits the pending edit, validates, writes the section into a
 * freshly fetched settings object, updates it and reloads, so the editors show what the server
 * stored.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs
{
    /// <summary>
    /// The engineering batch settings (EngineeringOrder.EngineerProductionBatchSetting): the engineering order settings'
    /// EngineeringBatchSettingDto, one bound editor a field of EngineeringBatchSettingViewModel, saved with the settings'
    /// other sections as the server holds them.
    /// </summary>
    public partial class EngineerProduceBatchSettingView : XtraUserControl, ITransientDependency
    {
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public EngineerProduceBatchSettingView(IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Editors are bound before any data source exists, so the bindings attach once ReLoad
            // assigns the view model. A property P gets an editor named "PEdit", a layout item
            // named "ItemForP" and the caption key "ProductionScheduling::P".
            foreach (var property in typeof(EngineeringBatchSettingViewModel).GetProperties())
            {
                // Only properties typed exactly bool get a check box; every other type, nullable
                // bool included, gets a text box.
                BaseEdit edit = property.PropertyType == typeof(bool) ? new CheckEdit() : (BaseEdit)new TextEdit();
                edit.Name = property.Name + "Edit";
                // Formatting is enabled and updates go out on each property change, so a toggle or
                // keystroke reaches the view model right away.
                edit.DataBindings.Add("EditValue", bindingSource1, property.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                dataLayoutBatchSetting.AddItem(L["ProductionScheduling::" + property.Name], edit).Name = "ItemFor" + property.Name;
            }
        }

        private async void EngineerProduceBatchSettingView_Load(object sender, EventArgs e)
        {
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionBatchSetting.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await ReLoad();
        }

        private async Task ReLoad()
        {
            var settingDto = await _engineeringOrderSettingsAppService.GetAsync();
            // A missing batch section is mapped from a new empty dto, so the form still gets a
            // view model with default values.
            bindingSource1.DataSource = _objectMapper.Map<EngineeringBatchSettingDto, EngineeringBatchSettingViewModel>(settingDto.EngineeringBatchSettingDto ?? new EngineeringBatchSettingDto());
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the value still held by the focused editor, so validation and the mapping
            // below see it.
            bindingSource1.EndEdit();
            // When validation fails, nothing is fetched or saved and the edits stay in the form.
            if (dataLayoutBatchSetting.ValidationConrol())
            {
                // The settings are read again, so their other sections go back as the server holds them.
                var settingDto = await _engineeringOrderSettingsAppService.GetAsync();
                // The data source is the view model that ReLoad bound, mapped back into the dto's
                // batch section.
                settingDto.EngineeringBatchSettingDto = _objectMapper.Map<EngineeringBatchSettingViewModel, EngineeringBatchSettingDto>((EngineeringBatchSettingViewModel)bindingSource1.DataSource);
                await _engineeringOrderSettingsAppService.UpdateAsync(settingDto);
                // Rebinds a fresh view model from the stored settings, replacing the edited
                // instance.
                await ReLoad();
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any unsaved edits are discarded by rebinding from the server.
            await ReLoad();
        }
    }
}
