/*
 * Builds its editors in code. Each Add call binds one editor to a field of the model in
 * bindingSource and puts it in the layout under a localized caption. Save returns OK only when
 * ValidationConrol passes. The bindings write on each property change, so the model object already
 * holds the edits when the dialog closes and nothing is copied back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.DataPermission
{
    /// <summary>
    /// Adds or edits one role access rule: the editors are bound to the UpdateRoleAccessRuleViewModel
    /// that the caller puts in bindingSource (role, table name, enabled, rules). The roles are read
    /// once, when the dialog is made, and the view shows role names in its grid from them.
    /// </summary>
    public class RoleAccessRulesDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly DataLayoutControl dataLayoutControl1 = new DataLayoutControl { Dock = DockStyle.Fill };
        public BindingSource bindingSource = new BindingSource();
        public ListResultDto<IdentityRoleDto> roles;

        public RoleAccessRulesDialog(ILocalizationConfiguration l, IIdentityRoleAppService roleAppService)
        {
            L = l;
            // The UI thread blocks until all roles are read, and each new dialog reads them again.
            roles = AsyncHelper.RunSync(() => roleAppService.GetAllListAsync());
            dataLayoutControl1.DataSource = bindingSource;
            var roleLookUpEdit = new LookUpEdit();
            roleLookUpEdit.Properties.DataSource = roles.Items;
            roleLookUpEdit.Properties.DisplayMember = "Name";
            // The editor's value is the role Id, shown by the role Name, and the drop-down has no
            // column header.
            roleLookUpEdit.Properties.ValueMember = "Id";
            roleLookUpEdit.Properties.ShowHeader = false;
            // Editors stack in the order they are added. Add("RoleId", …) names the editor
            // RoleIdEdit, names its layout item ItemForRoleId and takes its caption from key
            // DataPermission::Role:RoleId.
            Add("RoleId", roleLookUpEdit);
            Add("TableName", new TextEdit());
            Add("IsEnable", new CheckEdit());
            Add("Rules", new MemoEdit());
            var btnSave = new SimpleButton { Text = L["AbpUi::Save"], Dock = DockStyle.Bottom };
            btnSave.Click += btnSave_Click;
            // The fill layout is added before the bottom-docked button, so the button docks first
            // and the layout takes the rest of the form.
            Controls.Add(dataLayoutControl1);
            Controls.Add(btnSave);
            ClientSize = new System.Drawing.Size(460, 360);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle(L["DataPermission::Permission:RoleAccessRules"], L, "DataPermission", "Role", true, false, false, true);
        }

        private void Add(string field, BaseEdit edit)
        {
            edit.Name = field + "Edit";
            edit.DataBindings.Add(new Binding("EditValue", bindingSource, field, true, DataSourceUpdateMode.OnPropertyChanged));
            dataLayoutControl1.Controls.Add(edit);
            dataLayoutControl1.Root.AddItem(L["DataPermission::Role:" + field], edit).Name = "ItemFor" + field;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When validation fails the dialog stays open, and the edits remain in the bound
            // model.
            if (dataLayoutControl1.ValidationConrol())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
