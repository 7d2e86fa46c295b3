/*
 * Builds a modal form in code: five editors in rows, each with a label, plus OK and Cancel
 * buttons. The editors are public fields, so the caller fills their values (and the lookup's data
 * source) before showing the form and reads them afterwards. OK closes the form with an OK result
 * only when a field has been picked, and Cancel always closes it with a Cancel result.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.QuoteTypes;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType
{
    /// <summary>
    /// One column of the quote result grid: the data source column it shows (FieldNameLookUpEdit, the
    /// caller's table columns, by name), its caption, its unbound data type, whether it is editable and
    /// whether it offers the expression menu. The caller fills and reads the editors; OK needs a column.
    /// </summary>
    public class QuoteResultHeadersDialog : XtraForm, ITransientDependency
    {
        public QuoteTypeDto QuoteTypeDto { get; set; }
        /// <summary>
        /// Field initializers run before the constructor body, so the editors exist when the
        /// constructor lays them out.
        /// </summary>
        public LookUpEdit FieldNameLookUpEdit = new LookUpEdit();
        public TextEdit CaptionTextEdit = new TextEdit();
        public TextEdit DataTypeTextEdit = new TextEdit();
        public CheckEdit IsEditCheckEdit = new CheckEdit();
        public CheckEdit IsShowCheckEdit = new CheckEdit();

        public QuoteResultHeadersDialog(ILocalizationConfiguration l)
        {
            // The lookup shows the ColumnName member of whatever data source the caller assigns,
            // and no data source is set here.
            FieldNameLookUpEdit.Properties.DisplayMember = "ColumnName";
            IsEditCheckEdit.Text = l["SplitOrder::QuoteResultHeader:IsEdit"];
            IsShowCheckEdit.Text = l["SplitOrder::QuoteResultHeader:IsShow"];
            // Each pair is a label text and its editor; the two check boxes carry their own text,
            // so their labels are empty.
            var rows = new (string, Control)[]
            {
                (l["SplitOrder::QuoteResultHeader:FieldName"], FieldNameLookUpEdit),
                (l["SplitOrder::QuoteResultHeader:Caption"], CaptionTextEdit),
                (l["SplitOrder::QuoteResultHeader:DataType"], DataTypeTextEdit),
                ("", IsEditCheckEdit),
                ("", IsShowCheckEdit)
            };
            // Row i puts its editor at y = 12 + 30i and its label 3 pixels lower so the texts line
            // up; for example, the last row (i = 4) has its editor at y = 132, ending at 152.
            for (var i = 0; i < rows.Length; i++)
            {
                Controls.Add(new LabelControl { Text = rows[i].Item1, Location = new Point(12, 15 + i * 30), Size = new Size(110, 20) });
                rows[i].Item2.Location = new Point(130, 12 + i * 30);
                rows[i].Item2.Size = new Size(250, 20);
                Controls.Add(rows[i].Item2);
            }
            // The buttons sit at y = 170, below the last row's bottom edge of 152 and inside the
            // 205-pixel client height.
            var ok = new SimpleButton { Text = l["SplitOrder::OMSAPP:Confirm"], Location = new Point(214, 170) };
            var cancel = new SimpleButton { Text = l["SplitOrder::OMSAPP:Cancel"], Location = new Point(305, 170) };
            ok.Click += (s, e) =>
            {
                // With no field picked, DialogResult stays unset, so the form stays open and shows
                // no message.
                if (FieldNameLookUpEdit.EditValue != null)
                {
                    // Setting DialogResult on a modal form closes it, and ShowDialog returns this
                    // value to the caller.
                    DialogResult = DialogResult.OK;
                }
            };
            cancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { ok, cancel });
            ClientSize = new Size(400, 205);
            StartPosition = FormStartPosition.CenterParent;
            Text = l["SplitOrder::QuoteResultHeader"];
        }
    }
}
