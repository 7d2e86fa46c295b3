/*
 * Edits one scrap ledger record in a dialog whose text fields are bound to a ScrapLedgerViewModel,
 * with labels localized at construction. Save and Close end the dialog by setting DialogResult for
 * the caller to read.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    public partial class ScrapLedgerDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Looks up display text by resource key; each lookup is cast to string for a label.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;

        public ScrapLedgerDialog(ILocalizationConfiguration l, IObjectMapper objectMapper)
        {
            L = l;
            _objectMapper = objectMapper;

            // InitializeComponent must run first, because InitData writes to the layout items and
            // buttons that it creates.
            InitializeComponent();
            InitData();
        }
        private void InitData()
        {
            this.SetFormControlsStyle();
            ItemForCode.Text = (string)L["StandardOrder::ScrapLedger:Code"];
            ItemForWoodType.Text = (string)L["StandardOrder::WoodType"];
            ItemForApplicationComponentType.Text = (string)L["StandardOrder::ApplicationComponentType"];
            ItemForApplicationSeries.Text = (string)L["StandardOrder::ApplicationSeries"];
            ItemForLength.Text = (string)L["StandardOrder::Length"];
            ItemForWidth.Text = (string)L["StandardOrder::Width"];
            ItemForThk.Text = (string)L["StandardOrder::Thk"];
            Save.Text = (string)L["AbpUi::Save"];
            Close.Text = (string)L["AbpUi::Close"];
        }

        /// <summary>
        /// On a modally shown form, setting DialogResult closes it; Cancel tells the caller to
        /// discard edits.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // OK is set only when validation passes; otherwise the dialog stays open for
            // corrections.
            bool result = dataLayoutControl1.ValidationConrol();
            if (result)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
