/*
 * Dialog for editing an edge program through text editors bound to a view model held in the public
 * bindingSource1, so the caller can read the entered values. Save closes it with OK; Close only
 * closes it.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    public partial class EdgeProgramDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public EdgeProgramDialog(
            ILocalizationConfiguration l)
        {
            L = l;
            // Must run before the styling and button texts below, since it creates the Save and
            // Close buttons.
            InitializeComponent();

            this.SetFormControlsStyle(
                string.Empty,
                L,
                "SplitOrder",
                "EdgeProgram",
                true,
                false,
                false,
                true);

            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // base is needed because the Close button field hides the inherited Close method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
