/*
 * Lists all identity roles in a grid, fetching them when the control loads and again on each
 * Reload click. Each fetch maps the role DTOs to a BindingList of RoleViewModel, swaps it in as
 * the grid's data source, and then relabels every column through the localization lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.IdentityManagement.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.IdentityManagement
{
    /// <summary>
    /// The roles (AbpIdentity.Roles), all of them, with the server's extra role property (IsSystemAdmin).
    /// </summary>
    public partial class RoleView : XtraUserControl, ITransientDependency
    {
        private readonly IIdentityRoleAppService _roleAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public RoleView(IIdentityRoleAppService roleAppService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _roleAppService = roleAppService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        private async void RoleView_Load(object sender, EventArgs e)
        {
            // The button's image and localized text are set before the first fetch, so the button
            // is labelled while that fetch is still awaited.
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            await Reload();
        }

        private async Task Reload()
        {
            var result = await _roleAppService.GetAllListAsync();
            // The previous list is dropped, not merged, so each reload shows only the server's
            // current roles.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<IdentityRoleDto>, BindingList<RoleViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // The caption key is the prefix plus the field name, for example
                // "AbpIdentity::IsDefault" for the IsDefault column.
                column.Caption = L["AbpIdentity::" + column.FieldName];
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
