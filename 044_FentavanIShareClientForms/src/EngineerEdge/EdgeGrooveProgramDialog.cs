/*
 * Modal form that edits the GrooveWI, GrooveDE and GrooveName values of the view model in the
 * public bindingSource1. Save_Click ends it with DialogResult.OK, and Close_Click closes it
 * without OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    public partial class EdgeGrooveProgramDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public EdgeGrooveProgramDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeGrooveProgram", true, false, false, true);

            // Replaces the designer's placeholder captions, so it must run after
            // InitializeComponent.
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }
        private void Close_Click(object sender, EventArgs e)
        {
            // The prefix base is required because the button field named Close hides the inherited
            // Close method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
