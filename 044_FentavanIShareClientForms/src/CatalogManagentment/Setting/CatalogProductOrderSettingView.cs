/*
 * Loads the catalogue order setting object from the app service when the view loads and binds it
 * through bindingSource to the two path text boxes and the merge check box. Edits write into that
 * same object, and Save sends the whole object back. The Save button shows only when the save
 * policy is granted. Save expects DataSource to hold the object that GetAsync returned, so the
 * load has to finish first.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Setting
{
    /// <summary>
    /// The catalogue product order settings (Catalog.Basic.CatalogOrderSettings): read from the server, edited and saved back whole.
    /// </summary>
    public partial class CatalogProductOrderSettingView : XtraUserControl, ITransientDependency
    {
        private readonly ICatalogProductOrderSettingsAppService _appService;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Used only to check the save policy on load.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public CatalogProductOrderSettingView(ICatalogProductOrderSettingsAppService appService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
        }

        private async void CatalogProductOrderSettingView_Load(object sender, EventArgs e)
        {
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            // The policy is checked on every load. Never hides the button entirely, so a user
            // without the grant has no way to save from this view.
            btnSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Catalog.Basic.CatalogOrderSettings.Basic.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            lblMPRSourcePath.Text = L["SplitOrder::MPRSourcePath"];
            lblMPRTargetPath.Text = L["SplitOrder::MPRTargetPath"];
            chkIsMergeSameProcessingBoard.Text = L["SplitOrder::IsMergeSameProcessingBoard"];
            // Replaces the type-only data source set in the designer with the fetched object, and
            // the bound controls then show its values.
            bindingSource.DataSource = await _appService.GetAsync();
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // EndEdit commits the value still being edited in the focused editor into the bound
            // object. Without it, the last change could be missing from the update.
            bindingSource.EndEdit();
            await _appService.UpdateAsync((Fentavan.SplitOrder.Settings.CatalogProductOrderSettingDto)bindingSource.DataSource);
            // The success toast follows the awaited update, so it does not show if UpdateAsync
            // throws.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
    }
}
