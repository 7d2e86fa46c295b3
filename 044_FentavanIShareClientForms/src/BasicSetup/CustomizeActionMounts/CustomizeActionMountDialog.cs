/*
 * A details dialog that edits one CustomizeActionMountViewModel through the designer's
 * bindingSource. The constructor stores its services, builds the controls, and then blocks on
 * InitBind. InitBind fills each lookup from the report, report-output and customize-action
 * services, the installed printers and the enum helpers. Save runs the layout's own field
 * validation first and then the required-field checks for the chosen action type; it sets
 * DialogResult to OK only when both pass. Several lookups share Properties_ButtonClick, which
 * clears their value.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.iShare.Client.Core;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Enums;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts
{
    /// <summary>
    /// 自定义按鈕详情界面
    /// </summary>
    public partial class CustomizeActionMountDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization source used for the form text, lookup column captions, button captions and
        /// every "required" error message.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IReportOutputAppService _reportOutputAppService;
        private readonly ICustomizeActionManager _customizeActionManager;

        /// <summary>
        /// The services are assigned before InitializeComponent and InitBind run, because InitBind
        /// needs both the services and the designer-created controls.
        /// </summary>
        public CustomizeActionMountDialog(ILocalizationConfiguration l,
            IStimulsoftReportAppService stimulsoftReportAppService,
            IReportOutputAppService reportOutputAppService,
            ICustomizeActionManager customizeActionManager)
        {
            L = l;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _reportOutputAppService = reportOutputAppService;
            _customizeActionManager = customizeActionManager;

            InitializeComponent();

            // RunSync makes construction wait until every lookup is loaded, so a caller gets a
            // fully populated dialog. Any exception from a service call surfaces from the
            // constructor.
            AsyncHelper.RunSync(() =>
            {
                return InitBind();
            });
        }

        private async System.Threading.Tasks.Task InitBind()
        {
            //初始化Form文本
            this.SetFormControlsStyle(L[$"Intergration::Menu:CustomizeActionMounts"], L, moduleName: "BasicSetup");

            //报表
            var stimulsoftReports = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput
            {
                MaxResultCount = 999,
                ReportSettingType = Fentavan.Report.Reports.ReportSettingType.CustomizeActionDialog
            });

            // Both DisplayMember and ValueMember are "Name", so the bound ReportName property
            // receives the report's name. The query asks for at most 999 reports.
            ddlReportName.Properties.DataSource = stimulsoftReports.Items;
            ddlReportName.Properties.DisplayMember = "Name";
            ddlReportName.Properties.ValueMember = "Name";
            ddlReportName.EditValue = "Name";
            ddlReportName.Properties.Columns.Add(new LookUpColumnInfo("Name", L["BasicSetup::CustomizeButton:ReportName"]));
            ddlReportName.Properties.ButtonClick += Properties_ButtonClick;

            //报表输出
            var reportOutputs = await _reportOutputAppService.GetListAsync(new Fentavan.Report.ReportOutput.Dto.GetReportOutputFileInput
            {
                MaxResultCount = 999
            });

            // This lookup shows the output's Name but stores its Code, so ReportOutputName holds a
            // code rather than the text the user sees.
            ddlReportOutputName.Properties.DataSource = reportOutputs.Items;
            ddlReportOutputName.Properties.DisplayMember = "Name";
            ddlReportOutputName.Properties.ValueMember = "Code";
            ddlReportOutputName.EditValue = "Code";
            ddlReportOutputName.Properties.Columns.Add(new LookUpColumnInfo("Name", L["BasicSetup::CustomizeButton:ReportOutputName"]));
            ddlReportOutputName.Properties.ButtonClick += Properties_ButtonClick;

            ////NodeName设置值
            //pid为空的是根节点
            ddlActionKey.Properties.TreeList.ParentFieldName = "ParentName";
            // Nodes are keyed by Name and nested through ParentName, so each row appears under the
            // row whose Name equals its ParentName. The selected node's Name is written to
            // ActionKey.
            ddlActionKey.Properties.DisplayMember = "DisplayName";
            //标识
            ddlActionKey.Properties.ValueMember = "Name";
            //设置为空
            ddlActionKey.Properties.NullText = "";

            ddlActionKey.Properties.TreeList.KeyFieldName = "Name";
            ddlActionKey.Properties.TreeList.ExpandAll();
            ddlActionKey.Properties.TreeList.OptionsView.ShowIndicator = false;
            ddlActionKey.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ddlActionKey.Properties.DataSource = await _customizeActionManager.GetAllCustomizeActionDtoToListAsync();

            //Printer
            InitPrinter();

            //导出文件类型
            LookupEditControlHelper<ActionExportFileType>.InitLookupEditDatasource(ddlExportType.Properties, L, "BasicSetup::Enum:ExportFileType:");

            //动作类型
            LookupEditControlHelper<ActionType>.InitLookupEditDatasource(ddlActionType.Properties, L, "BasicSetup::Enum:ButtonType:");

            //用户扩展字段
            LookupEditControlHelper<UploadFieldType>.InitLookupEditDatasource(ddlUploadSalesOrderField.Properties, L, "SalesOrder::SalesOrder:");
            // The Delete button added in the designer reaches Properties_ButtonClick through this
            // subscription, which lets the user empty the field.
            ddlUploadSalesOrderField.Properties.ButtonClick += Properties_ButtonClick;

            dataLayoutControl1.InitDataLayoutColumn(L, "BasicSetup", ""); //初始化dataLayoutControl1
            // These calls replace the designer captions "Update" and "Cancel" with localized text.
            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["AbpUi::Close"];
        }

        /// <summary>
        /// 初始化Printer
        /// </summary>
        private void InitPrinter()
        {
            // The printer lookup is a plain list of the installed printer names. The header is
            // hidden because the list has no named columns, and the chosen name goes to
            // ReportPrinter.
            var printers = new List<string>();
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                printers.Add(printer);
            }

            ddlReportPrinter.Properties.ShowHeader = false;
            ddlReportPrinter.Properties.DataSource = printers;
            ddlReportPrinter.Properties.ButtonClick += Properties_ButtonClick;
        }

        /// <summary>
        /// When the sender is a LookUpEdit, its EditValue is set to null, and the binding passes
        /// that null on to the view-model property. A sender that is not a LookUpEdit is ignored.
        /// </summary>
        private void Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (sender is LookUpEdit)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                if (GetButtonTypeResultFlag())
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Every check in the matching case runs, with no early exit, so each empty field gets its
        /// ErrorText in a single pass. The method returns true when no action type is selected or
        /// when the type has no case. For example, ReportSplitOutput with only the report name
        /// filled marks three fields and returns false.
        /// </summary>
        private bool GetButtonTypeResultFlag()
        {
            var rtnFlag = true;
            //选择当前是什么类型
            var button = ddlActionType.GetSelectedDataRow() as EnumLookupDto<ActionType>;
            if (button != null)
            {
                switch (button.Id)
                {
                    // An export needs a report, a file type and a target path.
                    case ActionType.ExportReport:
                        if (ddlReportName.Text.IsNullOrEmpty())
                        {
                            ddlReportName.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        if (ddlExportType.Text.IsNullOrEmpty())
                        {
                            ddlExportType.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        if (txtExportFilePath.Text.IsNullOrEmpty())
                        {
                            txtExportFilePath.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }
                        break;
                    // Only the SQL text is required for this type.
                    case ActionType.StoreProcedure:
                        if (txtSQLExpression.Text.IsNullOrEmpty())
                        {
                            txtSQLExpression.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        break;
                    // This type needs the same three fields as ExportReport, plus the split name.
                    case ActionType.ReportSplitOutput:
                        if (ddlReportName.Text.IsNullOrEmpty())
                        {
                            ddlReportName.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        if (ddlExportType.Text.IsNullOrEmpty())
                        {
                            ddlExportType.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        if (txtExportFilePath.Text.IsNullOrEmpty())
                        {
                            txtExportFilePath.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        if (txtReportSplitName.Text.IsNullOrEmpty())
                        {
                            txtReportSplitName.ErrorText = L["BasicSetup::RequestValue"];
                            rtnFlag = false;
                        }

                        break;
                    // Other action types add no extra checks, so the result stays true.
                    default:
                        break;
                }
            }

            return rtnFlag;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The field named Close hides the inherited method name, so base is needed to reach
        /// Form.Close. For a form shown modally, closing it this way yields DialogResult.Cancel.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// When the layout validation fails, nothing happens and the form stays open. Setting OK
        /// closes a modal dialog, and the caller then reads the edited values through the public
        /// bindingSource.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                if (GetButtonTypeResultFlag())
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    return;
                }
            }
        }
    }
}
