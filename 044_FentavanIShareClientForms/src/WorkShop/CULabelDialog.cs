/*
 * Edits one label printer setting in a modal dialog. Before showing it, the caller sets FuntionStr
 * and, for an edit, viewModel. When the form is shown, InitBind loads the installed printers and
 * the enabled label reports into the two lookups and fills the fields. The save button checks the
 * required fields, which depend on the RFID checkbox, then builds a new viewModel and closes with
 * OK. The two RFID text boxes are read-only and are filled only by double-clicking them, which
 * opens a file picker or the SQL dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Package.PackageSettings;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling;
using Fentavan.Report;
using Fentavan.Report.StimulsoftReports;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Fentavan.Report.Reports;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CULabelDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// One injected instance is reused on every double-click, and its SQL property carries the
        /// text both in and out.
        /// </summary>
        private readonly BtwSQLDialog _btwSQLDialog;

        /// <summary>
        /// InitBind compares this to "Add" and "Edit". Any other value leaves the fields as they
        /// are, and it must be set before the form is shown.
        /// </summary>
        public string FuntionStr;

        /// <summary>
        /// Holds the input setting when editing. btnUpdate_Click replaces it with a new instance,
        /// so the caller reads the result from here after OK.
        /// </summary>
        public LabelPrinterSettingModel viewModel;

        /// <summary>
        /// Copied from viewModel when editing and written back into the new model on save. The
        /// "Add" branch leaves it unchanged.
        /// </summary>
        public Guid Id;

        private readonly ILocalizationConfiguration L;

        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// The captions are set after InitializeComponent because the designer assigns its own
        /// texts, such as "Update" on the save button, and those would otherwise overwrite the
        /// localized ones.
        /// </summary>
        public CULabelDialog(ILocalizationConfiguration l, IStimulsoftReportAppService stimulsoftReportAppService, IObjectMapper objectMapper, BtwSQLDialog btwSQLDialog)
        {
            _objectMapper = objectMapper;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _btwSQLDialog = btwSQLDialog;
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::Client:LbaelSetting"]);
            base.Controls.SetControlsStyle();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            Save.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Close"];

            LabelNameTxt.Text = L["ProductionScheduling::Client:LabelName"];
            ReportNameTxt.Text = L["ProductionScheduling::Client:LabelReport"];
            ReportPrinterTxt.Text = L["ProductionScheduling::Client:LabelPrinter"];
            ParameterNameTxt.Text = L["ProductionScheduling::Client:ParameterName"];
            LabIsEnable.Text = L["ProductionScheduling::Client:IsEnable"];
            LabIsRfidPrint.Text = L["ProductionScheduling::IsRfidPrint"];
            BtnRfidFilePath.Text = L["Package::DataScan:BtwUrl"];
            BtnRfidSql.Text = L["Package::DataScan:BtwDbUrl"];
        }

        /// <summary>
        /// Runs from the Shown event as async void. The fields are filled only after the report
        /// service returns, and the lookups get their data sources after that.
        /// </summary>
        private async void InitBind()
        {
            var printers = new List<PrinterSettingModel>();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                var printer = new PrinterSettingModel();
                // The printer Id is the list index, but both lookups use the name as their value.
                printer.Id = i;
                printer.PrinterName = PrinterSettings.InstalledPrinters[i];
                printers.Add(printer);
            }

            // Requests only enabled reports of the label type, up to 999 in one call.
            var stimulsoftReports = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new Fentavan.Report.StimulsoftReports.Dto.GetStimulsoftReportInput() { MaxResultCount = 999,ReportSettingType= ReportSettingType.Label ,IsEnabled=true });
            var stimulsoftReportList =_objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, List<ReportModel>>(stimulsoftReports.Items);

            if (FuntionStr == "Add")
            {
                LabelName.Text = string.Empty;
                ReportName.EditValue = string.Empty; ;
                ReportPrinter.EditValue = string.Empty;
                ParameterName.Text = string.Empty;
                IsEnable.Checked = true;
                IsRfidPrint.Checked = false;
                TextRfidFilePath.Text = string.Empty; ;
                TextRfidSql.Text = string.Empty; ;
            }
            else if (FuntionStr == "Edit" && viewModel != null)
            {
                Id = viewModel.Id;
                LabelName.Text = viewModel.LabelName;
                ReportName.EditValue = viewModel.ReportName;
                IsEnable.Checked = viewModel.IsEnable;
                ReportPrinter.EditValue = viewModel.ReportPrinter;
                ParameterName.Text = viewModel.ParameterName;
                IsRfidPrint.Checked = viewModel.IsRfidPrint;
                TextRfidFilePath.Text = viewModel.RfidFilePath;
                TextRfidSql.Text = viewModel.RfidSql;
            }

            // Because ValueMember is the name, the name strings assigned to EditValue above match
            // the list rows by name.
            ReportPrinter.Properties.DisplayMember = "PrinterName";
            ReportPrinter.Properties.ValueMember = "PrinterName";
            ReportPrinter.Properties.DataSource = printers;
            ReportPrinter.Properties.Columns.Clear();
            ReportPrinter.Properties.Columns.Add(new LookUpColumnInfo("PrinterName"));
            ReportPrinter.Properties.ShowHeader = false;


            ReportName.Properties.DisplayMember = "Name";
            ReportName.Properties.ValueMember = "Name";
            ReportName.Properties.DataSource = stimulsoftReportList;
            ReportName.Properties.Columns.Clear();
            ReportName.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            ReportName.Properties.ShowHeader = false;

        }

        private void CULabelDialog_Shown(object sender, EventArgs e)
        {
            InitBind();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The check depends on IsRfidPrint. Unchecked, the four label fields are required.
        /// Checked, only the RFID file path and SQL are required; for example, an empty label name
        /// with both RFID fields filled still passes.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!IsRfidPrint.Checked)
            {
                if (string.IsNullOrEmpty(LabelName.Text) ||
                string.IsNullOrEmpty(ReportName.Text) ||
                string.IsNullOrEmpty(ReportPrinter.Text) ||
                string.IsNullOrEmpty(ParameterName.Text)
                )
                {
                    XtraMessageBox.Show(L["ProductionScheduling::Client:Cannotbenull"]);
                    return;
                }
            }
            if (IsRfidPrint.Checked)
            {
                if (string.IsNullOrEmpty(TextRfidFilePath.Text)
                || string.IsNullOrEmpty(TextRfidSql.Text)
                )
                {
                    XtraMessageBox.Show(L["ProductionScheduling::Client:RfidCannotbenull"]);
                    return;
                }
            }

            // A fresh model is built, so the caller's original object is never changed when the
            // dialog is cancelled. The lookups contribute their display text, which here is the
            // name.
            viewModel = new LabelPrinterSettingModel();
            viewModel.LabelName = LabelName.Text;
            viewModel.ReportName = ReportName.Text;
            viewModel.ReportPrinter = ReportPrinter.Text;
            viewModel.IsEnable = IsEnable.Checked;
            viewModel.Id = Id;
            viewModel.IsRfidPrint = IsRfidPrint.Checked;
            if (viewModel.IsRfidPrint)
            {
                // For RFID printing the parameter name is stored as "." whatever the user typed.
                viewModel.ParameterName = ".";
            }
            else
            {
                viewModel.ParameterName = ParameterName.Text;
            }
            // The RFID path and SQL are stored even when IsRfidPrint is unchecked.
            viewModel.RfidFilePath = TextRfidFilePath.Text;
            viewModel.RfidSql = TextRfidSql.Text;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Cancelling the picker clears any path that was already chosen instead of keeping it.
        /// </summary>
        private void BtnRfidFilePath_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                // The filter has an empty description and shows only .btw files.
                openFileDialog.Filter = "|*.btw";
                if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    TextRfidFilePath.Text = openFileDialog.FileName;
                }
                else
                {
                    TextRfidFilePath.Text = string.Empty;
                }
            }
        }

        private void BtnRfidSql_Click(object sender, EventArgs e)
        {
            // Fills the dialog with the current SQL. Only OK copies the edited text back, so
            // Cancel keeps the old value.
            _btwSQLDialog.SQL = TextRfidSql.Text;
            if (_btwSQLDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TextRfidSql.Text = _btwSQLDialog.SQL;
            }
        }
    }
}
