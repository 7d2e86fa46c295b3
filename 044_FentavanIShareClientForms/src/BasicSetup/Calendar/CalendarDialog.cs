/*
 * Edits one calendar row: editors are bound through the public bindingSource1 to a view model, and
 * the constructor localizes the button captions.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.Calendar
{
    public partial class CalendarDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        public CalendarDialog(ILocalizationConfiguration l)
        {
            this.L = l;
            // This must run before the next lines, because it creates the Save and Close buttons
            // they set.
            InitializeComponent();
            this.SetFormControlsStyle("", L, nameof(BasicSetup), "", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }
        private void Close_Click(object sender, EventArgs e)
        {
            // base is needed because the Close button field hides Form.Close.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Persists nothing itself; on a form shown with ShowDialog, this closes it with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
