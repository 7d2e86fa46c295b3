/*
 * Builds its editors in code. Each Add call binds one editor to a field of the model in
 * bindingSource and adds a layout item with a localized caption. Save returns OK only when
 * ValidationConrol passes. The bindings write on each property change, so the model object already
 * holds the edits when the dialog closes.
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
using Fentavan.iShare.Users;
using Volo.Abp.Identity;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.DataPermission
{
    /// <summary>
    /// Adds or edits one user access rule: the editors are bound to the UpdateUserAccessRuleViewModel
    /// that the caller puts in bindingSource (user, table name, enabled, rules). The users are read
    /// once, when the dialog is made.
    /// </summary>
    public class UserAccessRulesDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly DataLayoutControl dataLayoutControl1 = new DataLayoutControl { Dock = DockStyle.Fill };
        public BindingSource bindingSource = new BindingSource();
        public PagedResultDto<IdentityUserDto> users;

        public UserAccessRulesDialog(ILocalizationConfiguration l, IUserExtendAppService userAppService)
        {
            L = l;
            // The UI thread blocks until one request returns at most 1000 users, and only those
            // can be chosen. With 1200 users, 200 of them are not offered.
            users = AsyncHelper.RunSync(() => userAppService.GetListAsync(new GetIdentityUsersInput { MaxResultCount = 1000 }));
            dataLayoutControl1.DataSource = bindingSource;
            var userLookUpEdit = new LookUpEdit();
            userLookUpEdit.Properties.DataSource = users.Items;
            userLookUpEdit.Properties.DisplayMember = "UserName";
            userLookUpEdit.Properties.ValueMember = "Id";
            // The editor's value is the user Id, shown by UserName, and the drop-down has no
            // column header.
            userLookUpEdit.Properties.ShowHeader = false;
            // Add("UserId", …) names the editor UserIdEdit, names its layout item ItemForUserId
            // and takes its caption from key DataPermission::User:UserId. Editors stack in the
            // order they are added.
            Add("UserId", userLookUpEdit);
            Add("TableName", new TextEdit());
            Add("IsEnable", new CheckEdit());
            Add("Rules", new MemoEdit());
            var btnSave = new SimpleButton { Text = L["AbpUi::Save"], Dock = DockStyle.Bottom };
            btnSave.Click += btnSave_Click;
            // The fill layout is added before the bottom-docked button, so the button docks first
            // and the layout fills the rest.
            Controls.Add(dataLayoutControl1);
            Controls.Add(btnSave);
            ClientSize = new System.Drawing.Size(460, 360);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle(L["DataPermission::Permission:UserAccessRules"], L, "DataPermission", "User", true, false, false, true);
        }

        private void Add(string field, BaseEdit edit)
        {
            edit.Name = field + "Edit";
            // With DataSourceNullValue set to null, an editor whose value is null writes null into
            // the model property.
            edit.DataBindings.Add(new Binding("EditValue", bindingSource, field, true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });
            dataLayoutControl1.Controls.Add(edit);
            dataLayoutControl1.Root.AddItem(L["DataPermission::User:" + field], edit).Name = "ItemFor" + field;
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
