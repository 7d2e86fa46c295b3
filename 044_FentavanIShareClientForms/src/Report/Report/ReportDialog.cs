using System;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    /// <summary>
    /// Adds or edits one report: the editors are bound to the ReportModel that the report list puts
    /// in bindingSource1 (name, report type, report setting type, enabled, unlimited data rows). The
    /// report list fills the two type lookups from their enums.
    /// </summary>
    public class ReportDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly DataLayoutControl dataLayoutControl1 = new DataLayoutControl { Dock = DockStyle.Fill };
        public BindingSource bindingSource1 = new BindingSource();
        public LookUpEdit ReportTypeImageComboBoxEdit = new LookUpEdit();
        public LookUpEdit ReportSettingTypeImageComboBoxEdit = new LookUpEdit();

        public ReportDialog(ILocalizationConfiguration l)
        {
            L = l;
            dataLayoutControl1.DataSource = bindingSource1;
            Add("Name", new TextEdit());
            Add("ReportType", ReportTypeImageComboBoxEdit);
            Add("ReportSettingType", ReportSettingTypeImageComboBoxEdit);
            Add("IsEnabled", new CheckEdit());
            Add("IsDataRowsUnlimited", new CheckEdit());
            var Save = new SimpleButton { Text = L["AbpUi::Save"], Dock = DockStyle.Bottom };
            var Close = new SimpleButton { Text = L["AbpUi::Close"], Dock = DockStyle.Bottom };
            Save.Click += Save_Click;
            Close.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.Add(dataLayoutControl1);
            Controls.Add(Save);
            Controls.Add(Close);
            ClientSize = new System.Drawing.Size(460, 320);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle(L["Report::Permission:ReportCreate"], L, "Report", "Report", true, false, false, true);
        }

        private void Add(string field, BaseEdit edit)
        {
            edit.Name = field + "Edit";
            edit.DataBindings.Add(new Binding("EditValue", bindingSource1, field, true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            dataLayoutControl1.Controls.Add(edit);
            dataLayoutControl1.Root.AddItem(L["Report::Report:" + field], edit).Name = "ItemFor" + field;
        }

        /// <summary>
        /// Closes with OK only when the bound report holds its required fields (its name).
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
