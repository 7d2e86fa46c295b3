/*
 * Dialog for editing one knife record: the designer binds the text fields to a knife view model
 * through the public bindingSource1, and the two buttons end the dialog with OK or a plain close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Knifes
{
    public partial class KnifeDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public KnifeDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "Knife", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // base is required because the field named Close (the button) hides the inherited
            // Form.Close method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
