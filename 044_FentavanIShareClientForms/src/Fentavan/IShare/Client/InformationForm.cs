/*
 * Shows a dialog for editing login settings, with each editor bound through the designer's binding
 * source to a user login view model. The constructor builds the designer layout first, then
 * InitDataBind styles the controls. When a localization configuration is present, InitDataBind
 * also replaces the designer's Chinese captions with localized text and fills the language lookup.
 * The Save and Cancel handlers only set DialogResult, which closes the dialog and leaves the
 * caller to act on the bound values.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client
{
    public partial class InformationForm : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public InformationForm(ILocalizationConfiguration l)
        {
            this.L = l;


            // InitDataBind must run after InitializeComponent, because it writes to layout items
            // and editors that are created there.
            InitializeComponent();
            InitDataBind();
        }

        /// <summary>
        /// 初始化数据绑定
        /// </summary>
        void InitDataBind()
        {

            FormControlExtension.SetFormControlsStyle(this, "", null, "", "", true, false, false, true);

            // If L is null, the designer captions stay as they are and the language lookup gets no
            // data source or column.
            if (this.L != null)
            {
                this.ItemTenantName.Text = (string)L["iShare::TenantName"];
                this.ItemUserName.Text = (string)L["iShare::UserName"];
                this.ItemPassword.Text = (string)L["iShare::Password"];
                this.ItemWebUrl.Text = (string)L["iShare::WebUrl"];
                this.ItemAuthority.Text = (string)L["iShare::Authority"];
                this.ItemBaseUrl.Text = (string)L["iShare::BaseUrl"];
                this.checkRemerberMe1.Text = (string)L["iShare::RememberMe"];
                this.chkHttps1.Text = (string)L["iShare::Https"];
                this.ItemLanguage.Text = (string)L["iShare::Language"];

                var languageList = new List<ViewModels.LanguageViewModel>();
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "中文", LanguageValue = "zh-Hans" });
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "English", LanguageValue = "en" });
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "日本語", LanguageValue = "ja-JP" });
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "中文繁體", LanguageValue = "zh-Hant" });
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "español", LanguageValue = "es" });
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "ภาษาไทย", LanguageValue = "th" });
                languageList.Add(new ViewModels.LanguageViewModel() { LanguageName = "မြန်မာ", LanguageValue = "my" });
                // The lookup shows LanguageName but writes LanguageValue into the bound Language
                // property, so picking "日本語" stores "ja-JP".
                this.languagecombox.Properties.DataSource = languageList;
                this.languagecombox.Properties.DisplayMember = "LanguageName";
                this.languagecombox.Properties.ValueMember = "LanguageValue";
                this.languagecombox.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LanguageName", (string)L["iShare::Language"]));
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
