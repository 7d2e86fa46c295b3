/*
 * Shows a small modal dialog, built in code, that edits a single decimal count. The caller sets
 * _compositeMaterialDetailCnt before showing the dialog, and OnShown copies that value into the
 * editor. Save parses the text using the current culture. Only a parse that succeeds writes the
 * field back and closes the dialog with OK. Cancel closes it and leaves the field as it was.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Warehouse.CompositeMaterial
{
    /// <summary>
    /// Asks for a composite material's detail count: shows _compositeMaterialDetailCnt, and on OK holds
    /// the number typed; text that is not a number keeps the dialog open.
    /// </summary>
    public class UpdateCompositeMaterialDetailCntDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Public so the caller can set the starting value and read the result after ShowDialog
        /// returns OK.
        /// </summary>
        public decimal _compositeMaterialDetailCnt;
        private readonly TextEdit cntEdit = new TextEdit();

        public UpdateCompositeMaterialDetailCntDialog(ILocalizationConfiguration l)
        {
            var save = new SimpleButton { Text = l["iShare::Permission:Save"], Location = new Point(120, 44) };
            var cancel = new SimpleButton { Text = l["iShare::Permission:Cancel"], Location = new Point(210, 44) };
            cntEdit.Location = new Point(12, 12);
            cntEdit.Size = new Size(276, 20);
            save.Click += (s, e) =>
            {
                // NumberStyles.Number accepts a sign, group separators and decimals in the current
                // culture; under en-US "1,234.5" gives 1234.5, while "abc" fails and nothing
                // happens.
                if (decimal.TryParse(cntEdit.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var cnt))
                {
                    _compositeMaterialDetailCnt = cnt;
                    // Setting DialogResult on a modal form closes it, so a successful parse ends
                    // the dialog.
                    DialogResult = DialogResult.OK;
                }
            };
            // A modal form closed this way reports Cancel, and the field keeps its value from
            // before.
            cancel.Click += (s, e) => Close();
            Text = l["Warehouse::CompositeMaterialDetail:compositeMaterialDetailCnt"];
            ClientSize = new Size(300, 80);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { cntEdit, save, cancel });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Runs on every showing, so a reused instance always shows the value the caller just
            // set.
            cntEdit.Text = _compositeMaterialDetailCnt.ToString(CultureInfo.CurrentCulture);
        }
    }
}
