/*
 * The form is built in code. The caller sets type and reason and calls InitBind to show them.
 * btnOK accepts only non-blank text and stores it trimmed in reason, while Cancel leaves reason
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob
{
    /// <summary>
    /// Asks why a project order job is unlocked (type "Unlock") or voided (type "Invalid"). The
    /// caller sets type and reason, calls InitBind, and reads reason when the dialog returns OK;
    /// OK needs a reason.
    /// </summary>
    public class UnLockedReasonDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly LabelControl labReason = new LabelControl();
        private readonly MemoEdit txtReason = new MemoEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        /// <summary>
        /// type is part of both localization keys in InitBind.
        /// </summary>
        public string type { get; set; }
        public string reason { get; set; }

        public UnLockedReasonDialog(ILocalizationConfiguration l)
        {
            L = l;
            labReason.Location = new Point(12, 12);
            txtReason.Location = new Point(12, 32);
            txtReason.Size = new Size(330, 80);
            btnOK.Location = new Point(166, 124);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(258, 124);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(354, 158);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { labReason, txtReason, btnOK, btnCancel });
            Name = "UnLockedReasonDialog";
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }

        /// <summary>
        /// Shows the caption of the current type and the current reason.
        /// </summary>
        public void InitBind()
        {
            // The caption key is "EngineeringOrder::Permission:" plus type, so "Unlock" gives
            // "EngineeringOrder::Permission:Unlock".
            this.SetFormControlsStyle(L["EngineeringOrder::Permission:" + type], null, "", "", true);
            // The label key adds type and "Reason", giving
            // "EngineeringOrder::ProjectOrderJobs:UnlockReason" for "Unlock".
            labReason.Text = L["EngineeringOrder::ProjectOrderJobs:" + type + "Reason"];
            txtReason.Text = reason;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only text is refused. The label's own text serves as the
            // message, and the dialog stays open.
            if (string.IsNullOrWhiteSpace(txtReason.Text))
            {
                XtraMessageBox.Show(labReason.Text);
                return;
            }
            // The stored reason is trimmed, so "  late  " becomes "late".
            reason = txtReason.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
