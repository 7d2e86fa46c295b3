/*
 * Provides a modal dialog for editing one customize-button record, whose controls are data-bound
 * through bindingSource to a CustomizeButtonViewModel. The constructor stores its services, builds
 * the controls, then starts InitBind. InitBind fills every dropdown from role, user, report,
 * report-output and permission sources, plus the installed printers and three enum lists. Because
 * InitBind is async void, the constructor returns at its first await and the remaining lists fill
 * later on the UI thread. Save sets DialogResult to OK only after the layout validation and the
 * per-button-type required-field check both pass.
 */
using DevExpress.XtraEditors;
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Enums;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Managers;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Users;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton
{
    public partial class CustomizeButtonDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for dropdown column captions, button captions and the
        /// required-value error text.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IIdentityRoleAppService _roleAppService;
        private readonly IUserExtendAppService _identityUserAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IReportOutputAppService _reportOutputAppService;
        /// <summary>
        /// Supplies the permission names offered in ddlPermissionName.
        /// </summary>
        private readonly CustomizeButtonManager _customizeButtonManager;

        /// <summary>
        /// Every field must be assigned before InitBind runs, because InitBind reads L and the
        /// services straight away.
        /// </summary>
        public CustomizeButtonDialog(
            ILocalizationConfiguration l,
            IIdentityRoleAppService roleAppService,
            IUserExtendAppService identityUserAppService,
            IStimulsoftReportAppService stimulsoftReportAppService,
            IReportOutputAppService reportOutputAppService,
            CustomizeButtonManager customizeButtonManager)
        {
            _customizeButtonManager = customizeButtonManager;
            _reportOutputAppService = reportOutputAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _identityUserAppService = identityUserAppService;
            _roleAppService = roleAppService;
            L = l;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// For each lookup it sets the data source first, then DisplayMember and ValueMember. The
        /// ValueMember decides what the bound view-model property stores.
        /// </summary>
        private async void InitBind()
        {
            this.SetFormControlsStyle("", L, "BasicSetup");

            //btn图标
            this.ddlButtonImage.Properties.DataSource = SVGImageGalleryLoader.LoadSvgImageList();
            // Name is both the display and the value member, so the bound ButtonImage property
            // holds the image's name.
            this.ddlButtonImage.Properties.DisplayMember = "Name";
            this.ddlButtonImage.Properties.ValueMember = "Name";
            this.ddlButtonImage.EditValue = "Name";
            // The dropdown shows two columns, the image and its name, with localized headers.
            this.ddlButtonImage.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Image", L["CustomMenu::Image"]));
            this.ddlButtonImage.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["CustomMenu::Description"]));
            //角色权限
            ListResultDto<IdentityRoleDto> roles = await _roleAppService.GetAllListAsync();
            // ValueMember is Name, so the bound RolePermission property receives role names rather
            // than role ids.
            this.ddlRolePermission.Properties.DataSource = roles.Items;
            this.ddlRolePermission.Properties.DisplayMember = "Name";
            this.ddlRolePermission.Properties.ValueMember = "Name";
            this.ddlRolePermission.EditValue = "Name";
            //用户
            PagedResultDto<IdentityUserDto> _users = await _identityUserAppService.GetListAsync(new GetIdentityUsersInput { MaxResultCount = 999 });
            this.ddlUserPermission.Properties.DataSource = _users.Items;
            this.ddlUserPermission.Properties.DisplayMember = "UserName";
            this.ddlUserPermission.Properties.ValueMember = "UserName";
            this.ddlUserPermission.EditValue = "UserName";
            //权限点
            this.ddlPermissionName.Properties.DataSource = _customizeButtonManager.GetPermissionInfoNames();
            this.ddlPermissionName.Properties.DisplayMember = "Name";
            this.ddlPermissionName.Properties.ValueMember = "Name";
            this.ddlPermissionName.EditValue = "Name";
            this.ddlPermissionName.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", L["CustomMenu::CustomizeMenu:Name"]));
            //打印报表
            PagedResultDto<StimulsoftReportDto> _reports = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput { MaxResultCount = 999, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.BasicSetupReport });
            this.ddlReportName.Properties.DataSource = _reports.Items;
            this.ddlReportName.Properties.DisplayMember = "Name";
            this.ddlReportName.Properties.ValueMember = "Name";
            this.ddlReportName.EditValue = "Name";
            this.ddlReportName.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["BasicSetup::CustomizeButton:ReportName"]));
            // Wires the handler that clears the value, which pairs with the Delete button the
            // designer adds to this editor.
            ddlReportName.Properties.ButtonClick += Properties_ButtonClick;
            //打印输出
            PagedResultDto<ReportOutputDto> _reportOutputs = await _reportOutputAppService.GetListAsync(new GetReportOutputFileInput { MaxResultCount = 999 });
            this.ddlReportOutput.Properties.DataSource = _reportOutputs.Items;
            this.ddlReportOutput.Properties.DisplayMember = "Name";
            // Display and value differ here: the user sees Name, but the bound ReportOutputName
            // property stores the output's Code.
            this.ddlReportOutput.Properties.ValueMember = "Code";
            this.ddlReportOutput.EditValue = "Code";
            this.ddlReportOutput.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", L["BasicSetup::CustomizeButton:ReportOutputName"]));
            ddlReportOutput.Properties.ButtonClick += Properties_ButtonClick;

            // Printer entries are local, so they are filled synchronously after the awaited
            // service calls.
            InitPrinter();
            // Each enum lookup gets its captions from keys built from the given prefix plus the
            // enum member.
            LookupEditControlHelper<ExportFileType>.InitLookupEditDatasource(this.ddlExportFileType.Properties, L, "BasicSetup::Enum:ExportFileType:");
            LookupEditControlHelper<ButtonType>.InitLookupEditDatasource(this.ddlButtonType.Properties, L, "BasicSetup::Enum:ButtonType:");
            LookupEditControlHelper<UploadFieldType>.InitLookupEditDatasource(this.ddlUploadSalesOrderField.Properties, L, "SalesOrder::SalesOrder:");
            // This field also clears to null when one of its buttons is clicked.
            ddlUploadSalesOrderField.Properties.ButtonClick += Properties_ButtonClick;
            // Replaces the designer captions "Update" and "Cancel" with localized text.
            this.Save.Text = L["iShare::Permission:Save"];
            this.Close.Text = L["iShare::Permission:Cancel"];
        }


        /// <summary>
        /// 初始化打印机信息
        /// </summary>
        private void InitPrinter()
        {
            // Builds a plain list of strings, so each entry is both what is shown and what is
            // stored in ReportPrinter.
            List<string> items = new List<string>();
            //获取电脑上安装打印机的名称集合
            foreach (string sDevice in PrinterSettings.InstalledPrinters)
            {
                items.Add(sDevice);
            }
            // Appended after the real printers, so with two installed printers the list has three
            // entries and this one is last.
            items.Add("CurrentDefaultPrinter");
            // The header is hidden because a list of strings gives only a single unnamed column.
            ddlReportPrinter.Properties.ShowHeader = false;
            //绑定到下拉框
            this.ddlReportPrinter.Properties.DataSource = items;
            // Gives the printer editor the same clear-on-button behaviour as the other lookups.
            ddlReportPrinter.Properties.ButtonClick += Properties_ButtonClick;
        }

        /// <summary>
        /// 按钮下拉框清空图标清空处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Any LookUpEdit that fires this event gets its EditValue set to null, which the data
            // binding then passes to the view model; any other sender is ignored.
            if (sender is LookUpEdit)
            {
                LookUpEdit myltiValues = (LookUpEdit)sender;
                myltiValues.EditValue = null;
            }
        }



        /// <summary>
        /// 验证每种按钮类型特有属性必填项
        /// </summary>
        /// <returns></returns>
        private bool GetButtonTypeResultFlag()
        {
            // Starts at true and only ever turns false, so it also returns true when no button
            // type is selected or when the type has no case below.
            bool resultFlag = true;
            // The selected row is an EnumLookupDto, so its Id is the ButtonType enum value that
            // the switch compares.
            EnumLookupDto<ButtonType> enumLookupDto = ddlButtonType.GetSelectedDataRow() as EnumLookupDto<ButtonType>;
            if (enumLookupDto != null)
            {
                // Clears all seven type-specific error texts first, so markers left from a
                // previously chosen type do not stay on fields the new type does not need.
                this.ddlReportName.ErrorText = string.Empty;
                this.ddlExportFileType.ErrorText = string.Empty;
                this.txtExportFilePath.ErrorText = string.Empty;
                this.ddlReportOutput.ErrorText = string.Empty;
                this.txtSqlExpression.ErrorText = string.Empty;
                this.ddlReportPrinter.ErrorText = string.Empty;
                this.txtIPCName.ErrorText = string.Empty;
                // Each case checks the control's displayed Text for emptiness. For example,
                // ExportReport with a report name chosen but no file type or path sets two error
                // texts and returns false.
                switch (enumLookupDto.Id)
                {
                    case ButtonType.ExportReport:
                        {
                            if (string.IsNullOrEmpty(ddlReportName.Text))
                            {
                                this.ddlReportName.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }

                            if (string.IsNullOrEmpty(ddlExportFileType.Text))
                            {
                                this.ddlExportFileType.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }

                            if (string.IsNullOrEmpty(txtExportFilePath.Text))
                            {
                                this.txtExportFilePath.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            break;
                        }
                    // A preview needs only the report name.
                    case ButtonType.ReportPreview:
                        {
                            if (string.IsNullOrEmpty(ddlReportName.Text))
                            {
                                this.ddlReportName.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            break;
                        }
                    // Checks the output dropdown's displayed name, which is empty when its value
                    // was cleared to null.
                    case ButtonType.ReportOutput:
                        {
                            if (string.IsNullOrEmpty(ddlReportOutput.Text))
                            {
                                this.ddlReportOutput.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            break;
                        }
                    case ButtonType.StoreProcedure:
                        {
                            if (string.IsNullOrEmpty(txtSqlExpression.Text))
                            {
                                this.txtSqlExpression.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            break;
                        }
                    // Printing needs both a report and a printer; the CurrentDefaultPrinter entry
                    // counts as a filled value.
                    case ButtonType.ReportPrint:
                        {
                            if (string.IsNullOrEmpty(ddlReportName.Text))
                            {
                                this.ddlReportName.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            if (string.IsNullOrEmpty(ddlReportPrinter.Text))
                            {
                                this.ddlReportPrinter.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            break;
                        }
                    case ButtonType.ShowAPIContext:
                        {
                            if (string.IsNullOrEmpty(ddlReportName.Text))
                            {
                                this.ddlReportName.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            if (string.IsNullOrEmpty(txtIPCName.Text))
                            {
                                this.txtIPCName.ErrorText = L["BasicSetup::RequestValue"];
                                resultFlag = false;
                            }
                            break;
                        }
                }
            }
            return resultFlag;
        }

        /// <summary>
        /// Re-runs the check as soon as the type changes so the required fields are marked at once;
        /// the returned flag is not needed here.
        /// </summary>
        private void ddlButtonType_EditValueChanged(object sender, EventArgs e)
        {
            GetButtonTypeResultFlag();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The type-specific check runs only when layout validation succeeds, so its error
            // texts do not appear while that validation fails.
            if (dataLayoutControl1.ValidationConrol())
            {
                if (GetButtonTypeResultFlag())
                {
                    // Setting DialogResult closes a dialog shown with ShowDialog; on any failure
                    // the dialog stays open with its error texts showing.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog with DialogResult.Cancel and runs no validation.
            DialogResult = DialogResult.Cancel;
        }
    }
}
