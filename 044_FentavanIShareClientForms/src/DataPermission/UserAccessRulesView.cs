/*
 * Shows users' access rules in a grid, one page at a time, as view models mapped from the
 * service's rule DTOs. The Load handler shows the Add, Edit and Delete buttons only for granted
 * policies, then fills the grid. Every action goes through the service and then calls Reload,
 * which reads the page held in _page again. The one injected dialog instance is reused for every
 * add and edit, with its binding source pointed at the row being worked on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.iShare.Client.Forms.DataPermission.ViewModels;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.DataPermission
{
    /// <summary>
    /// The users' data access rules (DataPermission.AccessRules.UserAccessRules): listed a page at a time, added and edited
    /// in UserAccessRulesDialog (sent as the user's rule update, as the role rules are), deleted.
    /// </summary>
    public partial class UserAccessRulesView : XtraUserControl, ITransientDependency
    {
        private readonly IDataPermissionAppService _appService;
        private readonly UserAccessRulesDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Current paging position. Only the navigator buttons move it, so a reload after an add,
        /// edit or delete stays on the same page.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public UserAccessRulesView(IDataPermissionAppService appService, UserAccessRulesDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void UserAccessRulesView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // Each policy is awaited in turn before the first Reload. Reload has no policy check
            // and keeps its designer visibility.
            btnAdd.Visibility = await Granted("DataPermission.AccessRules.UserAccessRules.AddNew");
            btnEdit.Visibility = await Granted("DataPermission.AccessRules.UserAccessRules.Update");
            btnDelete.Visibility = await Granted("DataPermission.AccessRules.UserAccessRules.Delete");
            await Reload();
        }

        /// <summary>
        /// Maps the policy check to a bar item visibility: Always when granted, otherwise Never.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // The request is cut to the page in _page. The result's TotalCount is used below for
            // the navigator text.
            var result = await _appService.GetUserAccessRulesAsync(new PagedAndSortedResultRequestDto().Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<UserAccessRuleDto>, BindingList<UpdateUserAccessRuleViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from the field name under the "DataPermission::User:" prefix, e.g.
                // field TableName reads L["DataPermission::User:TableName"].
                column.Caption = L["DataPermission::User:" + column.FieldName];
            }
            // The localized format is filled by _page with the total count, and the formatted text
            // is then passed through L again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button's Tag holds the paging action name that _page applies; Reload then
            // fetches that page.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh model gives the dialog empty fields. A new rule is also sent through
            // UpdateUserRuleAsync, and nothing is sent or reloaded unless the dialog returns OK.
            var model = new UpdateUserAccessRuleViewModel();
            _dialog.bindingSource.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateUserRuleAsync(_objectMapper.Map<UpdateUserAccessRuleViewModel, UpdateUserAccessRuleInput>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when no row is focused or the focused row is not this view model.
            if (!(gridView.GetFocusedRow() is UpdateUserAccessRuleViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateUserRuleAsync(_objectMapper.Map<UpdateUserAccessRuleViewModel, UpdateUserAccessRuleInput>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Because of the short-circuit, the confirmation only appears when a row is focused,
            // and only Yes goes on to delete.
            if (!(gridView.GetFocusedRow() is UpdateUserAccessRuleViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes by the row's Id, then reloads so the grid and the record count drop the
            // rule.
            await _appService.UserRuleDeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
