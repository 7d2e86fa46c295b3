/*
 * Edits one report filter field in a dialog whose editors the designer binds to a model in
 * bindingSource1. Save sets DialogResult to OK, which closes a form shown with ShowDialog. Close
 * closes the form without setting that result.
 */
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    public partial class ReportFilterFieldDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public ReportFilterFieldDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();

            // Runs after InitializeComponent so that the controls it styles already exist.
            this.SetFormControlsStyle(string.Empty, L, "Report", "FilterField", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // base is required because the button field named Close hides the inherited Form.Close
            // method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
