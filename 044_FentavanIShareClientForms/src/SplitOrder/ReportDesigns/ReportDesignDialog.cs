/*
 * Lets the user edit report-design settings bound to bindingSource1, which the caller can read
 * after the dialog returns.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns
{
    public partial class ReportDesignDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public ReportDesignDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run first, since it creates the controls styled and labelled below.
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "ReportDesign");       

            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e) {
            // The Close button field hides the inherited method, so base is needed.
            base.Close();

        }

        private void Save_Click(object sender, EventArgs e) {   
            // On a modal dialog, this closes it with OK.
            DialogResult = DialogResult.OK;
      
        }
    }
}
