/*
 * Shows the roles assigned to one dealer in an editable grid and sends each change to the dealer
 * service. Init stores the services and the dealer id, loads the dealer's roles into the grid,
 * then fills the role lookup with every identity role and applies localized captions. The two
 * handlers use those fields, so Init must finish before any row is edited or the row button is
 * clicked. Each handler calls the service and then Reload, which replaces the grid's list and the
 * snapshot of role ids that the row-commit handler compares against.
 */
using Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SalesOrder.Dealers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Dealers
{
    public partial class DealersRoleView : XtraUserControl, ITransientDependency
    {
        private ILocalizationConfiguration L;
        private IDealerAppService _dealerAppService;
        private IObjectMapper _objectMapper;
        private IIdentityRoleAppService _identityRoleAppService;
        private Guid _dealerId;
        /// <summary>
        /// Role ids as of the last Reload. The row-commit handler treats any id here that no row
        /// holds any more as a role to remove.
        /// </summary>
        private List<Guid> _loadedRoleIds = new List<Guid>();
        public DealersRoleView()
        {
            InitializeComponent();
        }

        public async Task Init(ILocalizationConfiguration l, IDealerAppService dealerAppService, IObjectMapper objectMapper,
            IIdentityRoleAppService identityRoleAppService, Guid dealerId)
        {
            this.L = l;
            this._objectMapper = objectMapper;
            this._dealerAppService = dealerAppService;
            this._dealerId = dealerId;
            this._identityRoleAppService = identityRoleAppService;
            // The grid is loaded before the lookup is filled, and captions are set last, so Init
            // awaits all three steps in this order.
            await this.Reload(dealerId);
            await this.ConfigColumns();
            this.Language();
        }

        private void Language()
        {
            this.gridView.NewItemRowText = L["iShare::Permission:Create"];
            this.gridViewColumnsRole.Caption = L["AbpIdentity::DisplayName:RoleName"];
            this.gridColumnActions.Caption = L["SalesOrder::Actions"];
        }

        private async Task ConfigColumns()
        {
            // Grid cells hold a RoleId. The lookup matches it to an IdentityRoleModel Id and shows
            // that role's Name. With NullText empty, an id that matches no role shows as a blank
            // cell.
            this.repositoryItemLookUpEditRole.DisplayMember = "Name";
            this.repositoryItemLookUpEditRole.ValueMember = "Id";
            this.repositoryItemLookUpEditRole.NullText = "";
            this.repositoryItemLookUpEditRole.ShowHeader = false;
            // Keeps the editor from accepting a null entry, so a cell cannot be cleared back to no
            // role.
            this.repositoryItemLookUpEditRole.AllowNullInput = DefaultBoolean.False;
            var roles = (await this._identityRoleAppService.GetAllListAsync()).Items;
            this.repositoryItemLookUpEditRole.DataSource = this._objectMapper.Map<IReadOnlyList<Volo.Abp.Identity.IdentityRoleDto>, BindingList<Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel.IdentityRoleModel>>(roles);
        }

        private async Task Reload(Guid dealerId)
        {
            // Passes a request with default paging and sorting values.
            var roles = await this._dealerAppService.GetRolesAsync(dealerId, new Volo.Abp.Application.Dtos.PagedAndSortedResultRequestDto());
            // A new BindingList replaces the old one, so rows from the previous list, including
            // any uncommitted edits, are dropped.
            this.gridControl.DataSource = _objectMapper.Map<IReadOnlyList<DealerRoleDto>, BindingList<Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel.DealerRoleModel>>(roles.Items); ;
            // Taken after every load, so the next comparison starts from what the service
            // returned.
            this._loadedRoleIds = ((BindingList<DealerRoleModel>)this.gridControl.DataSource).Select(x => x.RoleId).ToList();
        }

        /// <summary>
        /// Fires when a row edit is committed, including the new-item row at the top. Each
        /// committed row with a role is sent to the service as an add, a loaded role no longer
        /// present in any row is removed, and the list is then
        /// reloaded so the grid reflects the stored roles.
        /// </summary>
        private async void gridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            var role = e.Row as DealerRoleModel;

            // The new-item row committed without a role, or any row whose RoleId is empty, causes
            // no service call.
            if (role == null || role.RoleId == Guid.Empty)
            {
                return;
            }
            var rows = this.gridControl.DataSource as BindingList<DealerRoleModel>;
            if (rows != null)
            {
                // Example: loaded roles are [A, B] and the user changes the B row to C, so the
                // rows hold [A, C]. B is removed here and C is added below.
                foreach (var oldRoleId in this._loadedRoleIds)
                {
                    if (!rows.Any(x => x.RoleId == oldRoleId))
                    {
                        await this._dealerAppService.RemoveRoleAsync(this._dealerId, oldRoleId);
                    }
                }
            }
            // The committed row's role is sent even if the edit left it unchanged. How an already
            // assigned id is treated is up to the service.
            await this._dealerAppService.AddRolesAsync(this._dealerId, new DealerRoleInput()
            {
                RoleIds = new List<Guid>() { role.RoleId },
            });
            await this.Reload(this._dealerId);
        }

        private async void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // The clicked button sits in the focused row, so that row's role is the one removed.
            var role = this.gridView.GetFocusedRow() as DealerRoleModel;
            if (role == null || role.RoleId == Guid.Empty)
            {
                return;
            }
            // Only the service is changed. The row leaves the grid through the Reload that
            // follows.
            await this._dealerAppService.RemoveRoleAsync(this._dealerId, role.RoleId);
            await this.Reload(this._dealerId);
        }

    }
}
