/*
 * Shows a modal-style editor whose fields are bound to a groove-program view model through
 * bindingSource1, with localized Save and Close buttons; Save returns OK to the caller, Close
 * dismisses it.
 */
using System;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge {
    public partial class EdgeGrooveProgramDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency {
        private readonly ILocalizationConfiguration L;
        public EdgeGrooveProgramDetailDialog(ILocalizationConfiguration l) {
            L = l;
            InitializeComponent();
            // Runs after InitializeComponent, so every designer-created control already exists
            // when styled.
            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeGrooveProgram");
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        private void Save_Click(object sender, System.EventArgs e) {
            // On a form shown with ShowDialog, setting DialogResult closes it and makes ShowDialog
            // return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
