/*
 * Loads the quote settings from the server into a binding source, whose controls are bound in the
 * designer to the settings DTO's properties and edit it in place, and sends the whole object back
 * on save. On load the captions are localized, the Save button is shown only when the save policy
 * is granted, and then the settings are fetched. Saving commits pending edits, casts the data
 * source back to the DTO, updates it and then shows a toast.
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

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteSetting
{
    /// <summary>
    /// The quote settings (QuoteType.QuoteSettings): read from the server, edited and saved back whole.
    /// </summary>
    public partial class QuoteSettingView : XtraUserControl, ITransientDependency
    {
        private readonly IQuoteSettingsAppService _appService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public QuoteSettingView(IQuoteSettingsAppService appService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
        }

        private async void QuoteSettingView_Load(object sender, EventArgs e)
        {
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            // The permission check is asynchronous, and its result picks Always or Never, so
            // without the grant the button is fully hidden.
            btnSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteSettings.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            chkIsAuditBySalesOrder.Text = L["SplitOrder::QuoteSetting:IsAuditBySalesOrder"];
            chkIsAccelerateQuoteMatch.Text = L["SplitOrder::QuoteSetting:IsAccelerateQuoteMatch"];
            chkIsQuoteTypeExpression.Text = L["SplitOrder::QuoteSetting:IsQuoteTypeExpression"];
            lblQuoteTypeElementViewColCaption.Text = L["SplitOrder::QuoteSetting:QuoteTypeElementViewColCaption"];
            lblSumPriceColCaption.Text = L["SplitOrder::QuoteSetting:SumPriceColCaption"];
            chkIsOrderAuditSaveLoadQuote.Text = L["SplitOrder::QuoteSetting:IsOrderAuditSaveLoadQuote"];
            chkIsEnableLoadQuote.Text = L["SplitOrder::QuoteSetting:IsEnableLoadQuote"];
            chkIsEnableLoadAllQuote.Text = L["SplitOrder::QuoteSetting:IsEnableLoadAllQuote"];
            // This replaces the designer's type placeholder with the fetched DTO, and from here on
            // the bound controls read and write this instance. Save relies on this step having
            // finished, because the cast at update time needs a DTO here rather than a type.
            bindingSource.DataSource = await _appService.GetAsync();
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pushes a value still pending in the focused editor into the DTO; without this, the
            // last change could be missing from the update.
            bindingSource.EndEdit();
            // The object sent is the same instance the controls edited, so every setting is
            // written back, not only the changed ones.
            await _appService.UpdateAsync((Fentavan.SplitOrder.Settings.QuoteSettingDto)bindingSource.DataSource);
            // Reached only when the update completes without an exception.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
    }
}
