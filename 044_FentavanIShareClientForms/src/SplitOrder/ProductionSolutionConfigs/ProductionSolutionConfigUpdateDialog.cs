/*
 * Edits one production solution config record through the designer's binding source, whose fields
 * are bound two-way to the layout editors. The constructor localizes every caption and fills the
 * solution-type and production-type lookups from their enums. When the form is shown, it loads
 * users and roles from the app services into the two checked combos. Save closes with OK only if
 * the layout's validation passes. Cancel clears UserIds before closing.
 */
#pragma warning disable CS1591


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.Factorys.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Users;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;
namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs
  {
    public partial class ProductionSolutionConfigUpdateDialog : XtraForm, ITransientDependency
    {
        
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization source, indexed by keys of the form "Module::Group:Key"; captions, lookup
        /// items and combo descriptions all read from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IUserExtendAppService _userAppService;
        private readonly IIdentityRoleAppService _roleAppService;
        /// <summary>
        /// Starts empty and is reset to empty by Close_Click on cancel; nothing else in this form
        /// writes it.
        /// </summary>
        public string UserIds = string.Empty;

        public string UserNames = string.Empty;

        /// <summary>
        /// InitializeComponent must run first so that the layout items and editors exist before
        /// InItData sets their captions and data sources.
        /// </summary>
        public ProductionSolutionConfigUpdateDialog(ILocalizationConfiguration l, IUserExtendAppService userExtendAppService, IObjectMapper objectMapper, IIdentityRoleAppService roleAppService)
        {
            _objectMapper = objectMapper;
            _userAppService = userExtendAppService;
            _roleAppService = roleAppService;
            L = l;
            InitializeComponent();
            // InItData contains no await, so it runs to completion before the constructor returns,
            // even though its Task is not awaited.
            InItData();
        }
        private async Task InItData()
        {
            // Applies the shared form styling for the SplitOrder module before the per-item
            // captions below replace the designer's placeholder texts.
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);

            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["iShare::Permission:Cancel"];

            ItemForSolutionConfigCode.Text = L["SplitOrder::ProductionSolutionConfig:SolutionConfigCode"];
            ItemForSolutionConfigName.Text = L["SplitOrder::ProductionSolutionConfig:SolutionConfigName"];
            ItemForCycle.Text = L["SplitOrder::ProductionSolutionConfig:Cycle"];
            ItemForIsCreateSolution.Text = L["SplitOrder::ProductionSolutionConfig:IsCreateSolution"];
            ItemForIsSwitch.Text = L["SplitOrder::ProductionSolutionConfig:IsSwitch"];
            ItemForMinCycle.Text = L["SplitOrder::ProductionSolutionConfig:MinCycle"];
            ItemForProductionType.Text = L["SplitOrder::ProductionSolutionConfig:ProductionType"];
            ItemForSolutionNoType.Text = L["SplitOrder::ProductionSolutionConfig:SolutionNoType"];
            ItemForSolutionPreSuffix.Text = L["SplitOrder::ProductionSolutionConfig:SolutionPreSuffix"];
            ItemForSolutionSuffix.Text = L["SplitOrder::ProductionSolutionConfig:SolutionSuffix"];
            ItemForSolutionType.Text = L["SplitOrder::ProductionSolutionConfig:SolutionType"];
            ItemForUserId.Text = L["SplitOrder::ProductionSolutionConfig:UserId"];
            ItemForSequence.Text = L["SplitOrder::ProductionSolutionConfig:Sequence"];
            ItemForGroupNumber.Text = L["SplitOrder::ProductionSolutionConfig:GroupNumber"];
            ItemForIsAfterSalesOrder.Text = L["SplitOrder::ProductionSolutionConfig:IsAfterSalesOrder"];
            ItemForRolePermission.Text = L["SplitOrder::ProductionSolutionConfig:RolePermission"];
            ItemForIsJustComScan.Text= L["SplitOrder::ProductionSolutionConfig:IsJustComScan"];
            ItemSolutionWaterNumber.Text= L["SplitOrder::ProductionSolutionConfig:SolutionWaterNumber"];

            // Each lookup's item texts come from the enum prefix plus the enum member name, so
            // every member of SolutionType needs a matching "SplitOrder::Enum:SolutionType:" key.
            LookupEditControlHelper<SolutionType>.InitLookupEditDatasource(SolutionTypeImageComboBoxEdit, L, "SplitOrder::Enum:SolutionType:");
            LookupEditControlHelper<ProductionType>.InitLookupEditDatasource(ProductionTypeImageComboBoxEdit, L, "SplitOrder::Enum:ProductionType:");
        }
        /// <summary>
        /// Runs from Shown rather than the constructor because it awaits service calls; the combos
        /// have no items until both calls return.
        /// </summary>
        private async Task Reload()
        {
            var userListDtos = (await _userAppService.GetListAsync(new GetIdentityUsersInput())).Items.ToList();
            List<IdentityUserViewModel> identityUserViewModels = _objectMapper.Map<List<IdentityUserDto>, List<IdentityUserViewModel>>(userListDtos);
            UserIdCheckedComboBoxEdit.Properties.DataSource = identityUserViewModels;
            // Value and display members are both UserName, so the bound UserId field receives user
            // names rather than ids.
            UserIdCheckedComboBoxEdit.Properties.ValueMember = "UserName";
            UserIdCheckedComboBoxEdit.Properties.DisplayMember = "UserName";
            var roleListDtos = await _roleAppService.GetAllListAsync();
            // Roles are likewise keyed by Name, so RolePermission stores role names.
            RolePermissionTextEdit.Properties.DataSource = roleListDtos.Items;
            RolePermissionTextEdit.Properties.DisplayMember = "Name";
            RolePermissionTextEdit.Properties.ValueMember = "Name";
        }
        private async void ProductionSolutionConfigUpdateDialog_Shown(object sender, EventArgs e)
        {
            await this.Reload();
        }

        private void SolutionTypeImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L["SplitOrder::Enum:SolutionType:" + ((ComboBoxItem)item).Value.ToString()];
            }
        }

        private void ProductionTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L["SplitOrder::Enum:ProductionType:" + ((ComboBoxItem)item).Value.ToString()];
            }
        }

        /// <summary>
        /// On every value change this rewrites the description of every item from its enum name.
        /// For example, the item for SolutionNo3 gets
        /// L["SplitOrder::Enum:SolutionNoType:SolutionNo3"], replacing the designer text
        /// "SolutionNo3".
        /// </summary>
        private void SolutionNoTypeImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L["SplitOrder::Enum:SolutionNoType:" + ((ComboBoxItem)item).Value.ToString()];
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // If validation fails, DialogResult stays unset and the dialog remains open so the
            // user can correct the fields.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                // Setting DialogResult on a modal form closes it, and the caller receives OK.
                this.DialogResult = DialogResult.OK;
            }
        }
        private void Close_Click(object sender, EventArgs e)
        {
            // Cleared before cancelling, so a cancelled dialog leaves UserIds empty.
            UserIds = string.Empty;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
#pragma warning restore CS1591
