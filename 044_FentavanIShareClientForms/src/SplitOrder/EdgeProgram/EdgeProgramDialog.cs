/*
 * Dialog for entering one edge program record. The designer binds four editors to a view model
 * through the public bindingSource1, so a caller can set or read the edited data. Save returns
 * DialogResult.OK, and Close shuts the form without it.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProgram
{
    public partial class EdgeProgramDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public EdgeProgramDialog(ILocalizationConfiguration l)
        {
            this.L = l;
            InitializeComponent();
            // This must run after InitializeComponent so the controls it styles already exist. The
            // button captions are then set from the shared AbpUi resource.
            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeProgram", true, false, false, true);
            Save.Text = (string)L["AbpUi::Save"];
            Close.Text = (string)L["AbpUi::Close"];

        }

      

        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
