/*
 * Lists role access rules in a grid and lets the user add, edit, delete and reload them through
 * one shared modal dialog. Reload maps rule DTOs from the data permission service to
 * UpdateRoleAccessRuleViewModel rows, and add and edit both save through UpdateRoleRuleAsync and
 * then reload. Init loads data before it sets captions and the role lookup, since grid columns
 * only appear once data is bound, and then sets the buttons from policy checks.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CustomMenu.ViewModels;
using Fentavan.iShare.Client.Forms.DataPermission.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;

namespace Fentavan.iShare.Client.Forms.DataPermission
{
    public partial class RoleAccessRulesView : XtraUserControl, ITransientDependency
    {
        private IDataPermissionAppService _dataPermissionAppService;
        /// <summary>
        /// Shared by add and edit: each click repoints its bindingSource, and its roles list feeds
        /// the RoleId lookup.
        /// </summary>
        private readonly RoleAccessRulesDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// InitializeComponent must precede Init, which touches the controls. Init is async void
        /// and not awaited, so the constructor returns before data and permissions arrive.
        /// </summary>
        public RoleAccessRulesView(IDataPermissionAppService dataPermissionAppService,
            ILocalizationConfiguration l,
            RoleAccessRulesDialog dialog,
            IObjectMapper objectMapper, IApplicationConfigurationProvider applicationConfigurationProvider,
          IAddDynamicButtonService addDynamicButtonService, IPageConfigurationAppService pageConfigurationAppService)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;

            InitializeComponent();
            L = l;
            _dataPermissionAppService = dataPermissionAppService;
           _addDynamicButtonService = addDynamicButtonService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            Init();
        }//ctor

      

        public async void Init()
        {
            // Must run first: the designer declares no grid columns, so they only exist once
            // Reload has bound data.
            await Reload();
            Language();
            LoadGridControl();

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);


            // Buttons stay as the designer left them until each check returns, then are enabled
            // only if the user holds that policy.
            btnEdit.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("DataPermission.AccessRules.RoleAccessRules.Update");
            btnDelete.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("DataPermission.AccessRules.RoleAccessRules.Delete");
            btnAdd.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("DataPermission.AccessRules.RoleAccessRules.AddNew");
        }//Init

        private void LoadGridControl()
        {
            // Rows keep the role Id while cells show the role Name, taken from the dialog's roles
            // list.
            repositoryItemLookUpRoles.DataSource = _dialog.roles.Items;
            repositoryItemLookUpRoles.DisplayMember = "Name";
            repositoryItemLookUpRoles.ValueMember = "Id";

            // Requires a RoleId column; without one FirstOrDefault returns null and this
            // assignment throws.
            gridView.Columns.FirstOrDefault(x => x.FieldName == "RoleId").ColumnEdit = repositoryItemLookUpRoles;
        }//LoadGridControl
        private void Language()
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create",L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit",L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete",L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload",L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore",L);
            Text =L["DataPermission::Permission:RoleAccessRules"];

            foreach(var field in gridView.Columns.ToList())
            {
                // Caption key is 'DataPermission::Role:' plus the column's
                // CustomizationSearchCaption, so a value of RoleId looks up
                // 'DataPermission::Role:RoleId'.
                field.Caption =L["DataPermission::Role:"+field.CustomizationSearchCaption];
            }//foreach
        }


        public async Task Reload()
        {
            // Uses default paging and sorting values; only the page returned in result.Items is
            // shown.
            var result =await _dataPermissionAppService.GetRoleAccessRulesAsync(new PagedAndSortedResultRequestDto());
         // Rows are UpdateRoleAccessRuleViewModel objects, the type edit and delete cast the
         // focused row to.
         gridControl.DataSource=_objectMapper.Map<IReadOnlyList<RoleAccessRuleDto>,IReadOnlyList<UpdateRoleAccessRuleViewModel>>(result.Items);
        }//Reload

        private async  void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = new UpdateRoleAccessRuleViewModel();
            // The dialog fills this new object through the binding source; on OK it holds the
            // entered values, on cancel it is dropped.
            _dialog.bindingSource.DataSource=viewModel;
            if(_dialog.ShowDialog() == DialogResult.OK){
            var input = _objectMapper.Map<UpdateRoleAccessRuleViewModel,UpdateRoleAccessRuleInput>(viewModel);
            // Adding uses the same service call as editing.
            await _dataPermissionAppService.UpdateRoleRuleAsync(input);
                await Reload();
            }//if
        }//btnAdd_ItemClick

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }//btnReload_ItemClick

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null when no row is focused, e.g. on an empty grid; then nothing happens.
            var rowData = gridView.GetFocusedRow() as UpdateRoleAccessRuleViewModel;
            if(rowData ==null)
            {
                return;
            }
            // Binds the grid's own row object, so dialog changes land on it before any save.
            _dialog.bindingSource.DataSource=rowData;
            if(_dialog.ShowDialog() == DialogResult.OK){
                    var input = _objectMapper.Map<UpdateRoleAccessRuleViewModel,UpdateRoleAccessRuleInput>(rowData);
                    await _dataPermissionAppService.UpdateRoleRuleAsync(input);
                        await Reload();
            }
            else
            {
                // Cancelled edits stay on the bound row, so reload the server's state.
                await Reload();
            }
        }//btnEdit_ItemClick

        private  async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowData = gridView.GetFocusedRow() as UpdateRoleAccessRuleViewModel;
            if (rowData == null)
            {
                return;
            }//if
            // Only a Yes answer goes on to delete.
            if (rowData is null ||
                            XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"],
                            L["iShare::Actions"],
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
            {//if
                return;
            }//if

            // Deletes by the row's Id, then reloads so the row leaves the grid.
            await _dataPermissionAppService.RoleRuleDeleteAsync(rowData.Id);
            await Reload();
        }//btnDelete_ItemClick

        private void gridControl_DataSourceChanged(object sender,EventArgs e)
        {

        }//gridControl_DataSourceChanged

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes the saved page configuration stored under this key; the toast shows only
            // after the delete call completes.
            await _pageConfigurationAppService.DeletePageConfigAsync("DataPermission.AccessRules.RoleAccessRules");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }//class END
}
