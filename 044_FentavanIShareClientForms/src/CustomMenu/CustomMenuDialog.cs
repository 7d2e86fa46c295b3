/*
 * Dialog for creating a custom menu entry. The constructor stores the services, builds the
 * designer controls and starts InitBind, which fills the icon, role, policy, report and component
 * lists and sets the localized labels. Choosing a report fills Path, Component and Required
 * Policy, both in the editors and in the model that bindingSource holds. Save sets an OK result
 * only when layout validation passes, and Close sets Cancel. The caller reads the entered values
 * from the public bindingSource.
 */
using DevExpress.XtraEditors;
using Fentavan.CustomMenu.PermissionFeatures;
using Fentavan.iShare.Client.Forms.CustomMenu.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.PermissionManagement;

namespace Fentavan.iShare.Client.Forms.CustomMenu
{
    public partial class CustomMenuDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IIdentityRoleAppService _roleAppService;
        private readonly IPermissionFeatureAppService _permissionAppService;
        private readonly IStimulsoftReportAppService _reportAppService;
        public CustomMenuDialog(ILocalizationConfiguration l, IIdentityRoleAppService roleAppService, IPermissionFeatureAppService permissionAppService, IStimulsoftReportAppService reportAppService)
        {
            _roleAppService = roleAppService;
            L = l;
            _permissionAppService = permissionAppService;
            _reportAppService = reportAppService;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Being async void, this runs synchronously up to the first await. The icon list is
        /// therefore ready when the constructor returns, while the roles, reports and button labels
        /// are filled in later, after the form may already be visible.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "CustomMenu", "");
            IconClassLookUpEdit.Properties.DataSource = SVGImageGalleryLoader.LoadSvgImageList();
            IconClassLookUpEdit.Properties.DisplayMember = "Name";
            IconClassLookUpEdit.Properties.ValueMember = "Name";
            IconClassLookUpEdit.EditValue = "Name";
            IconClassLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Image", L["CustomMenu::Image"]));
            IconClassLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["CustomMenu::Description"]));

            var identityRoleDto = await _roleAppService.GetAllListAsync();
            RoleNameCheckedComboBoxEdit.Properties.DataSource = identityRoleDto.Items;
            RoleNameCheckedComboBoxEdit.Properties.DisplayMember = "Name";
            RoleNameCheckedComboBoxEdit.Properties.ValueMember = "Name";
            RoleNameCheckedComboBoxEdit.EditValue = "Name";

            // Required Policy offers a single group, "Report". The report handler assigns this
            // same name.
            List<PermissionGroupDto> permissionGroupDto = new List<PermissionGroupDto>
                {
                    new PermissionGroupDto
                {
                    Name = "Report",
                    DisplayName = L["Report::Permission:Report"]
                }
                };
            RequiredPolicyLookUpEdit.Properties.DataSource = permissionGroupDto;
            RequiredPolicyLookUpEdit.Properties.DisplayMember = "Name";
            RequiredPolicyLookUpEdit.Properties.ValueMember = "Name";
            RequiredPolicyLookUpEdit.EditValue = "Name";
            RequiredPolicyLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["CustomMenu::CustomizeMenu:RequiredPolicy"]));
            RequiredPolicyLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", L["CustomMenu::CustomizeMenu:Name"]));

            // At most 999 standard reports are listed.
            var reports = (await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput { MaxResultCount = 999, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.StandardReport })).Items.ToList();
            // A report with an empty name is added to the list. Picking it makes the change
            // handler clear Path instead of building a report link.
            reports.AddFirst(new StimulsoftReportDto() { Name = string.Empty });
            // InitReportBind may already have set a report name before the list arrived, and the
            // assignment below would overwrite it. The value is saved here and restored once the
            // data source exists, so the handler can then find the matching row.
            var preselectedReport = ddlReportName.EditValue;
            ddlReportName.Properties.DataSource = reports;
            ddlReportName.Properties.DisplayMember = "Name";
            ddlReportName.Properties.ValueMember = "Name";
            ddlReportName.EditValue = "Name";
            if (preselectedReport != null)
            {
                ddlReportName.EditValue = preselectedReport;
            }
            ddlReportName.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["Report::Report:Name"]));

            // "Web" is the only component choice, which matches the value the report handler
            // assigns.
            ComponentLookUpEdit.Properties.DataSource = new List<string> { "Web" };
            dataLayoutControl.InitDataLayoutColumn(L, "CustomMenu", "CustomizeMenu");
            // The report layout item has no Text in the designer, so its label is set here.
            ReportName.Text = L["Report::Report:Name"];

            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["iShare::Permission:Cancel"];
        }
        /// <summary>
        /// Setting the value raises EditValueChanged, which fills Path, Component and Required
        /// Policy. If the report list has not loaded yet, the name is selected once it has.
        /// </summary>
        public void InitReportBind(string reportName)
        {
            ddlReportName.EditValue = reportName;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // When validation fails, DialogResult stays unset and the dialog remains open for
            // correction.
            if (dataLayoutControl.ValidationConrol())
            {
                // On a form shown modally, setting DialogResult closes it and returns this value
                // to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ddlReportName_EditValueChanged(object sender, EventArgs e)
        {
            // The selected row is null when EditValue matches no row in the data source, for
            // example before the report list has loaded. In that case nothing is changed.
            var selectedReport = ddlReportName.GetSelectedDataRow() as StimulsoftReportDto;
            if (selectedReport != null)
            {
                if (!selectedReport.Name.IsNullOrEmpty())
                {
                    // A report with Id 7 and Name "Sales" gives
                    // "/report/view?reportid=7&name=Sales".
                    PathTextEdit.Text = $"/report/view?reportid={selectedReport.Id}&name={selectedReport.Name}";
                }
                else
                {
                    PathTextEdit.Text = string.Empty;
                }

                ComponentLookUpEdit.EditValue = "Web";
                RequiredPolicyLookUpEdit.EditValue = "Report";

                // The three values are also written to whichever of the two model types
                // bindingSource currently holds. If it holds neither type, only the editors
                // change.
                CustomizeMenuCreateViewModel customizeMenuCreateViewModel = bindingSource.DataSource as CustomizeMenuCreateViewModel;
                if (customizeMenuCreateViewModel != null)
                {
                    customizeMenuCreateViewModel.Path = PathTextEdit.Text;
                    // EditValue cannot be null here, because it was assigned "Web" a few lines
                    // above.
                    customizeMenuCreateViewModel.Component = ComponentLookUpEdit.EditValue.ToString();
                    customizeMenuCreateViewModel.RequiredPolicy = RequiredPolicyLookUpEdit.EditValue.ToString();
                }
                CustomizeChildMenuCreateViewModel customizeChildMenuCreateViewModel = bindingSource.DataSource as CustomizeChildMenuCreateViewModel;
                if (customizeChildMenuCreateViewModel != null)
                {
                    customizeChildMenuCreateViewModel.Path = PathTextEdit.Text;
                    customizeChildMenuCreateViewModel.Component = ComponentLookUpEdit.EditValue.ToString();
                    customizeChildMenuCreateViewModel.RequiredPolicy = RequiredPolicyLookUpEdit.EditValue.ToString();
                }
            }
        }
    }
}
