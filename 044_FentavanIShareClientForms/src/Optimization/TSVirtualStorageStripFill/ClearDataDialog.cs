/*
 * Dialog that asks for a start and end date and passes them to a callback that the caller stores
 * in Tag as an Action<DateTime, DateTime>. OK runs that callback and then closes the dialog with
 * DialogResult.OK, so the clearing itself happens in the caller's code.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill
{
    /// <summary>
    /// Asks for a time range and clears the caller's records in it: the caller puts its clearing
    /// action (start, end) in Tag; OK runs it and closes the dialog.
    /// </summary>
    public class ClearDataDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Public so the caller can read or preset the range. The defaults run from one month
        /// before today to today.
        /// </summary>
        public readonly DateEdit StartTimeEdit = new DateEdit { Dock = DockStyle.Top };
        public readonly DateEdit EndTimeEdit = new DateEdit { Dock = DockStyle.Top };
        private readonly SimpleButton btnOk = new SimpleButton { Dock = DockStyle.Bottom };

        public ClearDataDialog(ILocalizationConfiguration l)
        {
            L = l;
            Width = 360;
            Height = 180;
            StartTimeEdit.EditValue = DateTime.Today.AddMonths(-1);
            EndTimeEdit.EditValue = DateTime.Today;
            btnOk.Text = L["iShare::Ok"];
            btnOk.Click += BtnOk_Click;
            // Docked controls are laid out from the last one added, so the start date ends up
            // above the end date.
            Controls.Add(EndTimeEdit);
            Controls.Add(StartTimeEdit);
            Controls.Add(btnOk);
            this.SetFormControlsStyle(L["Optimization::ClearData"]);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // If either date editor is cleared, a message is shown and the dialog stays open, so
            // the callback never gets a missing date.
            if (StartTimeEdit.EditValue == null || EndTimeEdit.EditValue == null)
            {
                XtraMessageBox.Show(L["Optimization::PleaseSelectTime"]);
                return;
            }
            (Tag as Action<DateTime, DateTime>)?.Invoke(Convert.ToDateTime(StartTimeEdit.EditValue), Convert.ToDateTime(EndTimeEdit.EditValue));
            // If Tag holds no such action, nothing is cleared, but the dialog still closes with
            // OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
