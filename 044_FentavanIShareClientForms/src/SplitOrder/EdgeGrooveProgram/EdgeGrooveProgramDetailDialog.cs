/*
 * Hosts an edit dialog whose designer-built editors are bound through bindingSource1 to an
 * EdgeGrooveProgramDetailViewModel. The constructor builds the controls, then applies localized
 * styling and button captions. Save only reports OK; saving the data is left to the caller.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram
{
    public partial class EdgeGrooveProgramDetailDialog : DevExpress.XtraEditors.XtraForm , ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
     
        public EdgeGrooveProgramDetailDialog(ILocalizationConfiguration l)
        {
            this.L = l;
            // Must run before the styling and caption lines, because it creates the Save and Close
            // buttons they use.
            this.InitializeComponent();

            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeGrooveProgram", true, false, false, true);

            Save.Text = (string)L["AbpUi::Save"];
            Close.Text = (string)L["AbpUi::Close"];
        }
        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult also closes it; the caller can
            // then read the edited values from the public bindingSource1.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
