/*
 * Localises the form and its two buttons when built, and focuses the code editor when shown. On
 * Save it pushes pending edits into the bound object before validating it, so the caller should
 * read the model only after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Utility.DataAnnotations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups
{
    /// <summary>
    /// 班组编辑: edits the WorkGroupViewModel that the caller puts in bindingSource1; Save closes with
    /// OK only when the model passes its validation.
    /// </summary>
    public partial class WorkGroupDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public WorkGroupDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "ProductionScheduling", "WorkGroup", true, false, false, true);
            btnSave.Text = L["AbpUi::Save"];
            btnClose.Text = L["AbpUi::Close"];
        }

        private void WorkGroupDialog_Shown(object sender, EventArgs e)
        {
            WGCodeTextEdit.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the value still held by the focused editor to the bound object;
            // without it, the last field typed could be left out of validation.
            bindingSource1.EndEdit();
            var result = bindingSource1.Current.ValidateEntity();
            if (result.HasError)
            {
                XtraMessageBox.Show(result.ErrorMessage);
                return;
            }
            // Setting DialogResult on a modal form closes it, so ShowDialog returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
