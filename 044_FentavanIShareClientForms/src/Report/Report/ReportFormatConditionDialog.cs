using System;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    /// <summary>
    /// Adds or edits one format condition of a report SQL: the editors are bound to the
    /// ReportFormatConditionModel that the format condition list puts in bindingSource1 (the colour a
    /// row takes and the grid expression that picks the rows).
    /// </summary>
    public class ReportFormatConditionDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly DataLayoutControl dataLayoutControl1 = new DataLayoutControl { Dock = DockStyle.Fill };
        public BindingSource bindingSource1 = new BindingSource();
        public LookUpEdit ForeColorTextEdit = new LookUpEdit();

        public ReportFormatConditionDialog(ILocalizationConfiguration l)
        {
            L = l;
            dataLayoutControl1.DataSource = bindingSource1;
            LookupEditControlHelper<PriorityColor>.InitLookupEditDatasource(ForeColorTextEdit, L, "SplitOrder::Enum:PriorityColor:");
            Add("ForeColor", ForeColorTextEdit);
            Add("Expression", new MemoEdit());
            var Save = new SimpleButton { Text = L["AbpUi::Save"], Dock = DockStyle.Bottom };
            var Close = new SimpleButton { Text = L["AbpUi::Close"], Dock = DockStyle.Bottom };
            Save.Click += Save_Click;
            Close.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.Add(dataLayoutControl1);
            Controls.Add(Save);
            Controls.Add(Close);
            ClientSize = new System.Drawing.Size(460, 280);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle("", L, "Report", "FormatCondition", true, false, false, true);
        }

        private void Add(string field, BaseEdit edit)
        {
            edit.Name = field + "Edit";
            edit.DataBindings.Add(new Binding("EditValue", bindingSource1, field, true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            dataLayoutControl1.Controls.Add(edit);
            dataLayoutControl1.Root.AddItem(L["Report::FormatCondition:" + field], edit).Name = "ItemFor" + field;
        }

        /// <summary>
        /// Closes with OK only when the bound condition holds its colour and expression.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();
            if (dataLayoutControl1.ValidationConrol())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
