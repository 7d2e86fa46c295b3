/*
 * Shows a single after-sales settings record for editing and saves it back. On load it localizes
 * the captions and shows the Save button only if the current user holds the
 * "AfterSales.AfterSalesSettings.Save" policy. It then fetches the settings DTO and binds a mapped
 * view model through bindingSource. Save commits pending edits, maps that same bound view model
 * back to a DTO, sends it in one update call and shows a toast. The view model set in Load is the
 * only state the two handlers share, so Save relies on Load having finished.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shipment.AfterSalesSetting.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Shipment.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    /// <summary>
    /// The after-sales settings (AfterSales.AfterSalesSettings): read from the server, edited and saved back whole.
    /// </summary>
    public partial class AfterSalesSettingView : XtraUserControl, ITransientDependency
    {
        private readonly IAfterSalesSettingAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public AfterSalesSettingView(IAfterSalesSettingAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
        }

        /// <summary>
        /// Captions are set before the server calls, so they are already localized while the
        /// settings request is pending.
        /// </summary>
        private async void AfterSalesSettingView_Load(object sender, EventArgs e)
        {
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            // The button is hidden outright, not disabled, when the policy is not granted. It
            // keeps its designer visibility until the awaited check returns.
            btnSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("AfterSales.AfterSalesSettings.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            chkInstallationOrderSalesOrderShow.Text = L["Shipment::InstallationOrderSalesOrderShow"];
            lblCreateTimeIntervalYears.Text = L["Shipment::CreateTimeIntervalYears"];
            // Assigning DataSource rebinds every control attached to bindingSource to the freshly
            // mapped view model.
            bindingSource.DataSource = _objectMapper.Map<AfterSalesSettingDto, AfterSalesSettingViewModel>(await _appService.GetAsync());
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pushes a value still held in the focused editor into the view model. Without this,
            // the last edit could be left out of the mapping below.
            bindingSource.EndEdit();
            // The whole settings object is mapped and sent, not just the fields that changed.
            await _appService.UpdateAsync(_objectMapper.Map<AfterSalesSettingViewModel, AfterSalesSettingDto>((AfterSalesSettingViewModel)bindingSource.DataSource));
            // Runs only after UpdateAsync completes without throwing, so the toast follows a
            // finished save.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
    }
}
