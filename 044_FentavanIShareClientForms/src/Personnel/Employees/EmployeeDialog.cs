/*
 * An employee form whose editors are built in code, not in the designer. Each field name gets an
 * editor bound to bindingSource1 by that name and a layout item whose caption is localized from
 * the same name. The caller must set the binding source's data and fill the two public lookup
 * editors before showing the form. Save closes the form with OK only when ValidationConrol on the
 * layout returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees
{
    /// <summary>
    /// Adds or edits one employee: the editors are bound to the EmployeeViewModel that the caller
    /// puts in bindingSource1 (code, name, salary, coefficient, remark, user, work group); the user
    /// and work-group lookups are filled by the caller. OK only when the model's annotations pass.
    /// </summary>
    public class EmployeeDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly DataLayoutControl dataLayoutControl1 = new DataLayoutControl { Dock = DockStyle.Fill };
        public BindingSource bindingSource1 = new BindingSource();
        public LookUpEdit UserIdLookUpEdit = new LookUpEdit();
        public LookUpEdit WorkGroupIdLookUpEdit = new LookUpEdit();

        public EmployeeDialog(ILocalizationConfiguration l)
        {
            L = l;
            // The layout and every editor share this one binding source, so the object the caller
            // puts in it is what all the editors edit.
            dataLayoutControl1.DataSource = bindingSource1;
            Add("EmployeeCode", new TextEdit());
            Add("EmployeeName", new TextEdit());
            Add("BaseSalary", new SpinEdit());
            Add("Coefficient", new SpinEdit());
            Add("Remark", new MemoEdit());
            // The two lookups are public fields so the caller can fill their items, and these same
            // instances are the ones bound here.
            Add("UserId", UserIdLookUpEdit);
            Add("WorkGroupId", WorkGroupIdLookUpEdit);
            var btnSave = new SimpleButton { Text = L["AbpUi::Save"], Dock = DockStyle.Bottom };
            btnSave.Click += btnSave_Click;
            Controls.Add(dataLayoutControl1);
            Controls.Add(btnSave);
            ClientSize = new System.Drawing.Size(460, 420);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle("", L, "ProductionScheduling", "Employee", true, false, false, true);
        }

        private void Add(string field, BaseEdit edit)
        {
            // For "EmployeeCode" the editor is named "EmployeeCodeEdit", the item
            // "ItemForEmployeeCode" and the caption key
            // "ProductionScheduling::Employee:EmployeeCode".
            edit.Name = field + "Edit";
            // The field must match a property of the bound object. OnPropertyChanged writes each
            // EditValue change to the model at once, not only when the editor loses focus.
            edit.DataBindings.Add(new Binding("EditValue", bindingSource1, field, true, DataSourceUpdateMode.OnPropertyChanged));
            dataLayoutControl1.Controls.Add(edit);
            dataLayoutControl1.Root.AddItem(L["ProductionScheduling::Employee:" + field], edit).Name = "ItemFor" + field;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dataLayoutControl1.ValidationConrol())
            {
                // Setting DialogResult on a modally shown form closes it. When validation fails,
                // the form stays open with the user's input.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
