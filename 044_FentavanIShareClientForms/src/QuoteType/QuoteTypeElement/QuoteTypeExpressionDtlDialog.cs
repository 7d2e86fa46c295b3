/*
 * Edits one line of a quote type expression in a modal dialog. The owner calls InitCol with the
 * quote result's columns to fill the field list, then SetValue with the line and the expression's
 * other lines, and then shows the dialog. Save_Click reads the three editors and checks them
 * against those lines. It then sends a create when the line's Id is Guid.Empty and an update
 * otherwise. _dto and _datas carry the state from SetValue to the save, so SetValue must run
 * before Save is clicked.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.QuoteTypeExpressionDetails;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement
{
    /// <summary>
    /// One line of a quote type expression: the result field it fills (one of the quote result's columns,
    /// InitCol), its caption and its calculation. SetValue gives the line and the expression's other lines;
    /// Save refuses an empty field or calculation and a field another line of the expression already
    /// fills, then creates or updates the line and closes with OK.
    /// </summary>
    public class QuoteTypeExpressionDtlDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IQuoteTypeExpressionDetailsAppService _quoteTypeExpressionDetailsAppService;
        private readonly ComboBoxEdit edtFieldName = new ComboBoxEdit();
        private readonly TextEdit edtFieldCaption = new TextEdit();
        private readonly MemoEdit edtCalcExp = new MemoEdit();
        private QuoteTypeExpressionDetailDto _dto;
        /// <summary>
        /// The lines of the same expression, set by SetValue; a null list from the caller becomes
        /// an empty one, so the duplicate check in Save_Click never meets null.
        /// </summary>
        private List<QuoteTypeExpressionDetailDto> _datas = new List<QuoteTypeExpressionDetailDto>();

        public QuoteTypeExpressionDtlDialog(ILocalizationConfiguration l, IQuoteTypeExpressionDetailsAppService quoteTypeExpressionDetailsAppService)
        {
            L = l;
            _quoteTypeExpressionDetailsAppService = quoteTypeExpressionDetailsAppService;
            // Each row is a caption, an editor and that editor's height; the loop below stacks
            // them top to bottom, so a row can be added here without working out coordinates.
            var rows = new (string, Control, int)[]
            {
                (l["SplitOrder::QuoteTypeExpressionDetail:FieldName"], edtFieldName, 20),
                (l["SplitOrder::QuoteTypeExpressionDetail:FieldCaption"], edtFieldCaption, 20),
                (l["SplitOrder::QuoteTypeExpressionDetail:CalcExp"], edtCalcExp, 120)
            };
            var top = 12;
            foreach (var (caption, editor, height) in rows)
            {
                // The label sits 3 pixels below its editor's top so its text lines up with the
                // editor's text.
                Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), Size = new Size(110, 20) });
                editor.Location = new Point(130, top);
                editor.Size = new Size(400, height);
                Controls.Add(editor);
                // With heights 20, 20 and 120 and a gap of 10, top runs 12, 42, 72 and ends at
                // 202, where the buttons go, which makes the client area 237 high.
                top += height + 10;
            }
            var save = new SimpleButton { Text = l["iShare::Permission:Save"], Location = new Point(364, top) };
            var close = new SimpleButton { Text = l["iShare::Permission:Cancel"], Location = new Point(455, top) };
            save.Click += Save_Click;
            close.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { save, close });
            ClientSize = new Size(545, top + 35);
            StartPosition = FormStartPosition.CenterParent;
            Text = l["SplitOrder::QuoteTypeExpressionDetail"];
        }

        public void InitCol(DataColumnCollection columns)
        {
            // Cleared first, so a second call replaces the list instead of adding the columns
            // again.
            edtFieldName.Properties.Items.Clear();
            // DataColumnCollection is non-generic, hence Cast; the names are passed as objects
            // because the item list holds objects.
            edtFieldName.Properties.Items.AddRange(columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray());
        }

        public void SetValue(QuoteTypeExpressionDetailDto dto, List<QuoteTypeExpressionDetailDto> datas)
        {
            _dto = dto;
            _datas = datas ?? new List<QuoteTypeExpressionDetailDto>();
            // dto must not be null: its fields are read here, and Save_Click later reads its Id
            // and QuoteTypeExpressionId.
            edtFieldName.EditValue = dto.FieldName;
            edtFieldCaption.EditValue = dto.FieldCaption;
            edtCalcExp.EditValue = dto.CalcExp;
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            // The combo box's text, not a selected item, is what is checked and saved as the field
            // name.
            var fieldName = edtFieldName.Text;
            if (string.IsNullOrWhiteSpace(fieldName) || string.IsNullOrWhiteSpace(edtCalcExp.Text))
            {
                XtraMessageBox.Show((string)L["SplitOrder::RequireItemIsEmpty"]);
                return;
            }
            if (_datas.Any(x => x.Id != _dto.Id && x.FieldName == fieldName))
            {
                XtraMessageBox.Show(string.Format(L["SplitOrder::QuoteTypeExpressionDetail:FieldNameExists"], fieldName));
                return;
            }
            // The create input is built in both cases; for an update, its values are copied into
            // an update input below.
            var input = new QuoteTypeExpressionDetailCreateDto { FieldName = fieldName, FieldCaption = edtFieldCaption.Text, CalcExp = edtCalcExp.Text, QuoteTypeExpressionId = _dto.QuoteTypeExpressionId };
            // Guid.Empty marks a line that was never stored, so it is created. The returned dto
            // replaces _dto, so a second save updates that line instead of creating another.
            if (_dto.Id == Guid.Empty)
            {
                _dto = await _quoteTypeExpressionDetailsAppService.CreateAsync(input);
            }
            else
            {
                _dto = await _quoteTypeExpressionDetailsAppService.UpdateAsync(_dto.Id, new QuoteTypeExpressionDetailUpdateDto { FieldName = input.FieldName, FieldCaption = input.FieldCaption, CalcExp = input.CalcExp, QuoteTypeExpressionId = input.QuoteTypeExpressionId });
            }
            // OK is set only after the service call has returned, so the caller gets OK only for a
            // stored line.
            DialogResult = DialogResult.OK;
        }
    }
}
