/*
 * Lists identity users in a grid one page at a time, filtered by the text box. Load, the query
 * button, the reload button and the grid's navigator buttons all end in Reload. Reload fetches the
 * current page for the current filter, maps the DTOs to UserViewModel rows, captions each column
 * from the AbpIdentity resource and writes the record count into the navigator. _page carries the
 * paging position between these calls.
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
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Users;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.IdentityManagement
{
    /// <summary>
    /// The users (AbpIdentity.Users) a page at a time, queried by text, with their roles, organization unit
    /// and the server's extra user properties.
    /// </summary>
    public partial class UserView : XtraUserControl, ITransientDependency
    {
        private readonly IUserExtendAppService _userAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Shared by every Reload; navigator clicks move it and a new query sets its index back to
        /// 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public UserView(IUserExtendAppService userAppService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _userAppService = userAppService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void UserView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilter.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // An empty box sends a null filter rather than an empty string, and Paged attaches the
            // page model so the request covers one page.
            var result = await _userAppService.GetListAsync(new GetIdentityUsersInput { Filter = string.IsNullOrEmpty(txtFilter.Text) ? null : txtFilter.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<IdentityUserDto>, BindingList<UserViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Keyed by field name, e.g. column Email looks up AbpIdentity::Email.
                column.Caption = L["AbpIdentity::" + column.FieldName];
            }
            // Built from the server's total count, not from the rows on this page.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action handed to the page model, and the
            // grid is then fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter can change the page count, so querying restarts at page 1.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
