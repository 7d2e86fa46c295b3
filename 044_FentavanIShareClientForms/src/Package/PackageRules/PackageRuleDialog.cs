/*
 * Edits a package rule whose fields are bound through the public bindingSource, typed as
 * PackageRuleViewModel. When the form is shown, it applies the shared style, localizes the title
 * and buttons, and gives each combo box item an enum value. Update closes the dialog with OK only
 * when validation passes.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageRules;
using Fentavan.iShare.Client.Forms.Package.ViewModels;
using System;
using BoxSequenceType = Fentavan.SplitOrder.Orders.BoxSequenceType;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageRules
{
    public partial class PackageRuleDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        public string ModuleName { get; set; }
        public string FieldName { get; set; }

        /// <summary>
        /// Localization lookup from the constructor, used in Shown for the title and button
        /// captions.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        public PackageRuleDialog(
            ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
        }

        private void PackageRuleDialog_Shown(object sender, EventArgs e)
        {
            this.SetFormControlsStyle(L["Package::FMS:PackageRule"], L,
                "Package",
                "",
                true,
                false,
                false,
                true);
            base.Controls.SetControlsStyle();


            //BoxSequenceType
            BoxSequenceTypeComboBoxEdit.Properties.Items[0].Value = BoxSequenceType.Size;
            // Items[0] and Items[1] are the designer's entries in order, so reordering them there
            // would swap these values.
            BoxSequenceTypeComboBoxEdit.Properties.Items[1].Value = BoxSequenceType.RuleSequenceNo;

            //ProductionType
            ProductionTypeComboBoxEdit.Properties.Items[0].Value = Fentavan.SplitOrder.Orders.ProductionType.Retail;
            ProductionTypeComboBoxEdit.Properties.Items[1].Value = Fentavan.SplitOrder.Orders.ProductionType.Engineering;

            Save.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Close"];

            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // If ValidationConrol returns false, DialogResult stays None and a modal dialog stays
            // open for correction.
            if (dataLayoutControl1.ValidationConrol())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
