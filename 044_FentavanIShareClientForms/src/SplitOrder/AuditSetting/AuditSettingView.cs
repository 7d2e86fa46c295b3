/*
 * Builds the audit settings screen as a tab pane of seven pages, each hosting one settings
 * control, and hands each control the injected services it needs. After binding, Init replaces the
 * designer captions with localized text. It then shows the auditing flow page and the IX check
 * page only where both a license check and a permission policy allow them.
 */
using System;
using DevExpress.XtraEditors;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Caches;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.OrderAuditingSettingDetails;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderAuditPxmSettings;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.UserAduitOrderModules;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditSetting
{
    public partial class AuditSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The services are forwarded to the child controls and to Init, not stored on this view.
        /// </summary>
        public AuditSettingView(
            IOrderAuditPxmSettingsAppService orderAuditPxmSettingsAppService,
            IOrderAuditingSettingsAppService orderAuditingSettingsAppService,
            IOrderAuditingSettingDetailsAppService orderAuditingSettingDetailsAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration L,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IUserAduitOrderModulesAppService userAduitOrderModulesAppService,
            ILicenseVersionsAppService licenseVersionsAppService,
            DogLicenseManager dogLicenseManager,
            ICurrentTenant currentTenant,
            ICacheManager cache,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IItemDetailTransformsAppService _itemDetailTransformsAppService)
        {
            // Must come first, because it creates the pages and child controls that the Bind calls
            // below dereference.
            InitializeComponent();
            // The same orderAuditingSettingsAppService instance is passed to five of the seven
            // controls.
            pxmAuditingSettingControl1.Bind(orderAuditPxmSettingsAppService, L, applicationConfigurationProvider, licenseVersionsAppService, orderAuditingSettingsAppService);
            orderAuditingSettingControl1.Bind(orderAuditingSettingsAppService, orderAuditingSettingDetailsAppService, objectMapper, L, applicationConfigurationProvider, dogLicenseManager, _itemDetailTransformsAppService);
            auditingSettingControl1.Bind(L, orderAuditingSettingsAppService, applicationConfigurationProvider);
            pxmAuditingFlowControl1.Bind(orderAuditPxmSettingsAppService, L, objectMapper, userAduitOrderModulesAppService, orderAuditingSettingsAppService);
            ixCheckSetWebView.Bind(currentTenant, L, cache);
            pathSettingControl1.Bind(L, splitOrderSettingsAppService);
            hardwareFilterSettingControl1.Bind(L, orderAuditingSettingsAppService);
            // Runs after every Bind. Init is async void, so the constructor returns as soon as
            // Init reaches its first await, and exceptions from Init never reach the caller.
            Init(licenseVersionsAppService, applicationConfigurationProvider, L);
        }

        private async void Init(ILicenseVersionsAppService licenseVersionsAppService, IApplicationConfigurationProvider applicationConfigurationProvider, ILocalizationConfiguration L)
        {
            // These run synchronously before the first await, so the captions are in place by the
            // time the constructor returns.
            tabNavigationPage1.Caption = L["SplitOrder::OrderAuditSettings"];
            tabNavigationPage2.Caption = L["SplitOrder::PXMAuditSettings"];
            tabNavigationPage3.Caption = L["SplitOrder::AuditSettings"];
            tabNavigationPage4.Caption = L["SplitOrder::AuditRuleSettings"];
            tabNavigationPage5.Caption = L["SplitOrder::Permission:IXChecks"];
            tabNavigationPage6.Caption = L["SplitOrder::PathSetting"];
            tabNavigationPage7.Caption = L["SplitOrder::HardwareFilterSetting"];

            // && short-circuits, so a failed license check skips the policy call. The page keeps
            // its designer visibility until both awaits finish.
            tabNavigationPage4.PageVisible = await licenseVersionsAppService.CheckLicenseAsync("AuditOrder.OrderAuditingSettings.AuditingFlow")
                && await applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.OrderAuditingSettings.AuditingFlow");
            // Runs only after page 4's checks complete, so the two pages update one after the
            // other.
            tabNavigationPage5.PageVisible = await licenseVersionsAppService.CheckLicenseAsync("AuditOrder.IXChecks")
                && await applicationConfigurationProvider.IsGrantedPolicyAsync("AuditOrder.IXChecks");
        }

        private void AuditSettingView_Load(object sender, EventArgs e)
        {
        }
    }
}
