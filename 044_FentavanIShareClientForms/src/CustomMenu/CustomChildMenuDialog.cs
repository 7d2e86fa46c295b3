/*
 * Builds a dialog for creating or editing a child custom-menu entry, bound through the public
 * bindingSource to a menu view model that the caller supplies and reads back. The constructor
 * builds the controls and then starts InitBind, which fills the role, policy, icon, report, style
 * and component lookups. Because InitBind awaits service calls without being awaited itself, the
 * role and report lists arrive after the constructor returns. Choosing a report writes a viewer
 * path, the "Web" component and the viewer policy into both the editors and the bound model. Save
 * closes with OK only when layout validation passes, and Close always returns Cancel.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.CustomMenu.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Volo.Abp.PermissionManagement;
using Fentavan.CustomMenu.PermissionFeatures;

namespace Fentavan.iShare.Client.Forms.CustomMenu
{
    public partial class CustomChildMenuDialog : DevExpress.XtraEditors.XtraForm,  ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Supplies the reports offered in ddlReportName; their Id and Name build the menu path.
        /// </summary>
        private readonly IStimulsoftReportAppService _reportAppService;
        private readonly IIdentityRoleAppService _roleAppService;
        private readonly IPermissionFeatureAppService _permissionAppService;


        /// <summary>
        /// InitializeComponent must run before InitBind because InitBind configures the
        /// designer-created editors.
        /// </summary>
        public CustomChildMenuDialog(ILocalizationConfiguration l, IIdentityRoleAppService roleAppService
            , IPermissionFeatureAppService permissionAppService
            , IStimulsoftReportAppService reportAppService)
        {
            _reportAppService = reportAppService;
            _roleAppService = roleAppService;
            L = l;
            _permissionAppService = permissionAppService;
            InitializeComponent();
            InitBind();
            // Runs while InitBind is still waiting on its first service call, so the JSON source
            // is filled before the role and report lookups have data.
            jsonDataSource1.Fill();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A new menu (no policy bound yet) opens with these defaults; a menu being edited keeps
            // the policy and style the caller bound.
            if (string.IsNullOrEmpty(RequiredPolicyLookUpEdit.EditValue as string))
            {
                RequiredPolicyLookUpEdit.EditValue = "Reports.Stimulsoft.Viewer";
                ddlMenuStyle.EditValue = MenuPageStyle.MinPage.ToString();
            }
        }

        /// <summary>
        /// Only the styling call before the first await runs inside the constructor. Each later
        /// step resumes after its service call completes, so the order of lookups here is the order
        /// in which they become usable.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "CustomMenu", "", true,false,false,true);

            var roles = await _roleAppService.GetAllListAsync();
            this.RoleNameCheckedComboBoxEdit.Properties.DataSource = roles.Items;
            this.RoleNameCheckedComboBoxEdit.Properties.DisplayMember = "Name";
            this.RoleNameCheckedComboBoxEdit.Properties.ValueMember = "Name";
            this.RoleNameCheckedComboBoxEdit.EditValue = "Name";

            // The policy choices are a fixed list of two. Name is both the stored value and the
            // displayed text, and the localized DisplayName appears only as a second dropdown
            // column.
            List<PermissionGrantInfoDto> policies = new List<PermissionGrantInfoDto>();
            policies.Add(new PermissionGrantInfoDto() { Name = "Reports.Stimulsoft.Viewer", DisplayName =L["Report::Permission:ReportShowViewer"] });
            policies.Add(new PermissionGrantInfoDto() { Name = "Reports.ThirdParty.Viewer", DisplayName = L["Report::Permission:PageThirdPartyViewer"] });


            this.RequiredPolicyLookUpEdit.Properties.DataSource = policies;
            this.RequiredPolicyLookUpEdit.Properties.DisplayMember = "Name";
            this.RequiredPolicyLookUpEdit.Properties.ValueMember = "Name";
            this.RequiredPolicyLookUpEdit.EditValue = "Name";
            this.RequiredPolicyLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["CustomMenu::CustomizeMenu:RequiredPolicy"]));
            this.RequiredPolicyLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", L["CustomMenu::CustomizeMenu:Name"]));


            this.IconClassLookUpEdit.Properties.DataSource = SVGImageGalleryLoader.LoadSvgImageList();
            this.IconClassLookUpEdit.Properties.DisplayMember = "Name";
            this.IconClassLookUpEdit.Properties.ValueMember = "Name";
            this.IconClassLookUpEdit.EditValue = "Name";
            this.IconClassLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Image", L["CustomMenu::Image"]));
            this.IconClassLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["CustomMenu::Description"]));


            // At most 999 reports are requested, so any beyond that count are not offered.
            var result = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput() { MaxResultCount = 999, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.Right });
            var list = result.Items.ToList();
            // An empty-named first row lets the user clear the report. Selecting it empties the
            // path in ddlReportName_EditValueChanged.
            list.AddFirst(new StimulsoftReportDto() { Name = string.Empty });
            // Keeps a name set through InitReportBind before the list arrived, so the
            // reassignments below do not lose it. Restoring it raises EditValueChanged once the
            // matching row exists, which fills the path.
            var preselectedReport = this.ddlReportName.EditValue;
            this.ddlReportName.Properties.DataSource = list;
            this.ddlReportName.Properties.DisplayMember = "Name";
            this.ddlReportName.Properties.ValueMember = "Name";
            this.ddlReportName.EditValue = "Name";
            if (preselectedReport != null)
            {
                this.ddlReportName.EditValue = preselectedReport;
            }
            this.ddlReportName.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["Report::Report:Name"]));

            //菜单展示类型
            LookupEditControlHelper<MenuPageStyle>.InitLookupEditDatasource(ddlMenuStyle, L, "CustomMenu::");

            // "Web" is the only component offered, and ddlReportName_EditValueChanged assigns that
            // same value.
            this.ComponentLookUpEdit.Properties.DataSource = new List<string>() { "Web" };


            this.dataLayoutControl.InitDataLayoutColumn(L, "CustomMenu", "CustomizeMenu");

            this.Save.Text = L["iShare::Permission:Save"];
            this.Close.Text = L["iShare::Permission:Cancel"];
            this.ReportName.Text = L["Report::Report:Name"];
            

        }

        /// <summary>
        /// If the reports have not loaded yet, the name is selected once they have, and the path is
        /// filled in then.
        /// </summary>
        public void InitReportBind(string reportName)
        {
            this.ddlReportName.EditValue = reportName;
        }


        private void Save_Click(object sender, EventArgs e)
        {
            // When validation fails, DialogResult stays unset and a modally shown dialog stays
            // open for correction.
            if (dataLayoutControl.ValidationConrol())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ddlReportName_EditValueChanged(object sender, EventArgs e)
        {
            // The result is null when EditValue matches no row, for example before the report list
            // has loaded. In that case nothing else is changed.
            var reportInfo= (ddlReportName.GetSelectedDataRow()) as StimulsoftReportDto;

            if(reportInfo!=null)
            {
                if (!reportInfo.Name.IsNullOrEmpty())
                {
                    // For a report with Id 42 and Name "Sales", the path becomes
                    // "/report/view?reportid=42&name=Sales".
                    this.PathTextEdit.Text = $"/report/view?reportid={reportInfo.Id}&name={reportInfo.Name}";
                }
                else
                {
                    this.PathTextEdit.Text = string.Empty;
                }
                
                this.ComponentLookUpEdit.EditValue = "Web";
                this.RequiredPolicyLookUpEdit.EditValue = "Reports.Stimulsoft.Viewer";
                // The values are written straight into the model object as well as into the
                // editors. Each block runs only when the data source is an instance of that model
                // type.
                var menuModel = bindingSource.DataSource as CustomizeMenuCreateViewModel;
                if (menuModel != null)
                {
                    menuModel.Path = PathTextEdit.Text;
                    menuModel.Component = this.ComponentLookUpEdit.EditValue.ToString();
                    menuModel.RequiredPolicy = this.RequiredPolicyLookUpEdit.EditValue.ToString();
                }
                var childMenuModel = bindingSource.DataSource as CustomizeChildMenuCreateViewModel;
                if (childMenuModel != null)
                {
                    childMenuModel.Path= PathTextEdit.Text;
                    childMenuModel.Component = this.ComponentLookUpEdit.EditValue.ToString();
                    childMenuModel.RequiredPolicy = this.RequiredPolicyLookUpEdit.EditValue.ToString();
                }
            }
        }
    }
}
