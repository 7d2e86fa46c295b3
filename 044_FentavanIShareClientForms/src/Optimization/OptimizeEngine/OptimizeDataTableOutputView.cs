/*
 * Lists past engine optimization results in a read-only grid with checkbox row selection, and
 * exports Excel reports for the plans the user ticks. Both the control's Load event and the Reload
 * button run ReloadAsync, which turns the ribbon filter editors into a query, keeps only
 * successful rows and binds them to the grid. Binding fires gridView1_DataSourceChanged, which
 * sets column captions and widths. gridView1_CustomColumnDisplayText formats cell text and also
 * refreshes the selected-row counter. The two export buttons share one flow: they need a folder
 * chosen through the report-path editor, turn the ticked rows' PlanNo values into a quoted list
 * and render the returned Stimulsoft report to an .xlsx file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.Windows.Forms;
using Fentavan.Utility.Data;
using Fentavan.Optimization.EngineOptimizationResults;
using Volo.Abp.Application.Dtos;
using System.IO.Compression;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Microsoft.Win32;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.EngineSettings;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.DependencyInjection;
using Stimulsoft.Report.Export;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.ReportOutput.Dto;
using Volo.Abp.Json;
using Fentavan.IShare.Client.Core.Extensions.DateTimeConvert;
using DevExpress.XtraLayout;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeDataTableOutputView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Paging state for the query. It is passed to Paged() in ReloadAsync and also builds the
        /// navigator's "Record {0} of {1}" text.
        /// </summary>
        Fentavan.iShare.Client.Forms.Shared.Consts.PagedModel _page = new Fentavan.iShare.Client.Forms.Shared.Consts.PagedModel();
        private readonly IObjectMapper _objectMapper;
        //  中文化
        private readonly ILocalizationConfiguration L;
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Returns the paged list of optimization results that ReloadAsync shows in the grid.
        /// </summary>
        private readonly IEngineOptimizationResultsAppService _engineOptimizationResultsAppService;
        /// <summary>
        /// Loads a report template together with its data by template name and parameter, for the
        /// two export buttons.
        /// </summary>
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;

        private readonly IJsonSerializer _jsonSerializer;
        public OptimizeDataTableOutputView(
            IEngineSettingsAppService engineSettingsAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IAddDynamicButtonService addDynamicButtonService,
            IEngineOptimizationResultsAppService engineOptimizationResultsAppService,
            IReportOutputLocalService reportOutputLocalService,
            IStimulsoftReportAppService stimulsoftReportAppService,
            IJsonSerializer jsonSerializer)
        {
            _jsonSerializer = jsonSerializer;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _engineOptimizationResultsAppService = engineOptimizationResultsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            L = l;

            _optimizeSettingAppService = engineSettingsAppService;
            // InitializeComponent must run before InitBindAsync, because InitBindAsync sets
            // captions and values on ribbon items that only exist after it. No data is loaded
            // here; the first query runs from the Load event.
            InitializeComponent();
            InitBindAsync();
        }


        /// <summary>
        /// Runs synchronously despite its name. It localizes the ribbon captions and seeds the
        /// default date filter that ReloadAsync reads on its first run.
        /// </summary>
        void InitBindAsync()
        {
            this.StartTime.Caption = this.L["Optimization::SplitSawQueue:StartTime"];
            this.SawZipName.Caption = this.L["Optimization::ZipName"];
            this.PlanNo.Caption = this.L["Optimization::PlanNo"];
            // This item sits between the two date editors as a separator, so it gets a literal
            // dash rather than a localized caption.
            this.EndTime.Caption = "-";
            this.BReload.Caption = this.L["iShare::Permission:Search"];
            this.CurrCount.Caption = this.L["Optimization::CurrCount"];
            this.SelectCount.Caption = this.L["Optimization::SelectCount"];
            this.ItemForMaterialRequisitionReportPath.Caption = this.L["Optimization::ItemForMaterialRequisitionReportPath"];
            this.YGOutPut.Caption = this.L["Optimization::YGOutPut"];
            this.CGOutPut.Caption = this.L["Optimization::CGOutPut"];

            // The default window starts at midnight eight days before today and ends at the last
            // second of today. For example, with today at 00:00, StartTime is today minus 8 days
            // at 00:00:00 and EndTime is today at 23:59:59.
            var dateTime = DateTime.Now.Date;
            this.StartTime.EditValue = dateTime.AddDays(-8);
            this.EndTime.EditValue = dateTime.AddDays(1).AddSeconds(-1);




        }
        /// <summary>
        /// Does nothing. The navigator's custom page buttons are wired here but currently have no
        /// effect on _page.
        /// </summary>
        private void gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        /// <summary>
        /// Queries the results service with the ribbon filters and the current page, then binds the
        /// successful rows to the grid and updates the row counter and navigator text. Any
        /// exception is shown in a message box, and the overlay is always closed in finally.
        /// </summary>
        public async Task ReloadAsync()
        {
            var waitForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);//显示等待画面
            try
            {
                string planNo = string.Empty;
                string zipName = string.Empty;

                DateTime? minDate = null;
                DateTime? maxDate = null;



                // The editor value is turned into a string and parsed back with
                // Convert.ToDateTime, so the round trip uses the current culture. ToServeUTC then
                // converts the parsed time before it goes into the query.
                if (this.StartTime.EditValue != null)
                {
                    minDate = Convert.ToDateTime(this.StartTime.EditValue.ToString());
                    minDate = Convert.ToDateTime(minDate).ToServeUTC();
                }

                if (EndTime.EditValue != null)
                {
                    maxDate = Convert.ToDateTime(this.EndTime.EditValue.ToString());
                    maxDate = Convert.ToDateTime(maxDate).ToServeUTC();
                }

                // A non-blank plan number replaces the date window: both date bounds are cleared,
                // so the query matches by plan number alone.
                if (PlanNo.EditValue != null)
                {
                    var vPlanNo = PlanNo.EditValue.ToString();
                    if (!string.IsNullOrWhiteSpace(vPlanNo))
                    {
                        maxDate = null;
                        minDate = null;
                        planNo = vPlanNo;

                    }
                }
                // A non-blank zip name takes priority over everything else: the dates and the plan
                // number are cleared. Here planNo becomes null rather than empty. Example: PlanNo
                // "A1" with ZipName "Z" queries only ZipName "Z".
                if (SawZipName.EditValue != null)
                {
                    var vZipName = SawZipName.EditValue.ToString();
                    if (!string.IsNullOrWhiteSpace(vZipName))
                    {
                        maxDate = null;
                        minDate = null;
                        planNo = null;
                        zipName = vZipName;

                    }
                }




                // IsOriginalAnalysis is always false here, and the server sorts newest first
                // before paging.
                var engineOptimizationResultsInput = new GetEngineOptimizationResultsInput
                {
                    CreationTimeMin = minDate,
                    CreationTimeMax = maxDate,
                    PlanNo = planNo,
                    ZipName = zipName,
                    IsOriginalAnalysis = false,
                    Sorting = "CreationTime desc",
                };
                // Paged() attaches _page, so only one page of results comes back. list.TotalCount
                // still counts every match on the server.
                var list = await this._engineOptimizationResultsAppService.GetListAsync(engineOptimizationResultsInput.Paged(this._page));
                // When the page comes back empty, the grid and the count are cleared.
                if (list.Items.Count() > 0)
                {
                    // The rows are mapped to view models and re-sorted newest first locally,
                    // because the mapped list keeps no ordering guarantee of its own.
                    var list2 = _objectMapper.Map<IReadOnlyList<EngineOptimizationResultDto>, IReadOnlyList<EngineOptimizationResultOutPutViewModel>>(list.Items);
                    list2 = list2.OrderByDescending(x=>x.CreationTime).ToList();
                    // Only rows with UpdateStatus "Success" that also have a ParentId or a
                    // non-blank TaskNo are shown. For example, a Success row with no ParentId and
                    // a blank TaskNo is dropped.
                    this.gridControl_optimizeHistory.DataSource = list2.Where(x => x.UpdateStatus == "Success" && (x.ParentId != null || !string.IsNullOrWhiteSpace(x.TaskNo))).ToList();
                    // Num counts only the filtered rows on this page, so it can be smaller than
                    // the TotalCount shown in the navigator text.
                    this.Num.Caption = list2.Where(x => x.UpdateStatus == "Success" && (x.ParentId != null || !string.IsNullOrWhiteSpace(x.TaskNo))).Count().ToString();
                    this.gridControl_optimizeHistory.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], list.TotalCount)];
                }
                else
                {
                    // An empty list is bound rather than null, so the grid still raises
                    // DataSourceChanged and shows no rows.
                    this.gridControl_optimizeHistory.DataSource = new List<EngineOptimizationResultOutPutViewModel>();
                    this.Num.Caption = "0";
                    this.gridControl_optimizeHistory.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], list.TotalCount)];
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the wait overlay never stays on screen.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitForm);//关闭等待画面
            }
        }

        /// <summary>
        /// Opens a folder picker and stores the chosen folder as the output path for both export
        /// buttons. Cancelling leaves the previous path in place.
        /// </summary>
        void ItemForMaterialRequisitionReportPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.ItemForMaterialRequisitionReportPath.EditValue = dlg.SelectedPath;
            }
        }
        /// <summary>
        /// 板件优化效果报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void YGOutPut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no output folder chosen, the export stops before any rows are read or any
            // service is called.
            if (string.IsNullOrWhiteSpace((ItemForMaterialRequisitionReportPath.EditValue ?? "").ToString()))
            {
                MessageBox.Show(this.L["Optimization::ChoosePathFirst"]);
                return;
            }
            try
            {
                string reportPath = (ItemForMaterialRequisitionReportPath.EditValue ?? "").ToString(); //当前报表输出路径
                if (reportPath != null && reportPath != "")
                {
                    List<UpdateReportOutputChildSqlInput> inputlist = new List<UpdateReportOutputChildSqlInput> { };
                    //从后台通过模板名称获取数据信息
                    OperationResult _operationResult = new OperationResult(OperationResultType.Login);////存放statiml文件和数据源

                    List<string> plansno = new List<string>();
                    // Ticked rows are read through GetSelectedRows. Each PlanNo is wrapped in
                    // single quotes with embedded quotes doubled, so a null PlanNo becomes '' and
                    // a value like A'B becomes 'A''B'.
                    foreach (var index in gridView1.GetSelectedRows())
                    {
                        var data = gridView1.GetRow(index) as EngineOptimizationResultOutPutViewModel;
                        if (data != null)
                        {
                            plansno.Add("'" + (data.PlanNo ?? "").Replace("'", "''") + "'");
                        }
                    }
                    // A single selection is padded with a blank quoted entry, so the value passed
                    // on is "'P1',' '" rather than "'P1'". With nothing selected, the joined value
                    // is an empty string.
                    if (plansno.Count == 1)
                    {
                        plansno.Add("' '");
                    }
                    var planNo = string.Join(",", plansno);

                    // The first argument names the report template; the joined, comma-separated
                    // list is passed as the value of the PlanNo parameter.
                    _operationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync("批次效果报表", "PlanNo", planNo, null);

                    // Only a ReturnData result carries a report in Data. For any other result
                    // type, only a non-empty Message is shown to the user.
                    if (_operationResult.ResultType == OperationResultType.ReturnData)
                    {
                        StiReport stiReport = new StiReport();

                        stiReport = (StiReport)(_operationResult.Data);

                        if (stiReport != null)
                        {
                            // 导出文档
                            string reportFullPath = System.IO.Path.Combine(reportPath, "批次效果报表.xlsx");
                            // The report must be rendered before ExportDocument. The workbook is
                            // written into the chosen folder under a fixed file name taken from
                            // the template name.
                            stiReport.Render();

                            stiReport.ExportDocument(StiExportFormat.Excel2007, reportFullPath, new StiExcel2007ExportSettings());

                            ToastNotificationsHelper.ShowNotification("报表输出成功！", this.L["iShare::Notification"]);
                        }
                    }
                    else if (!string.IsNullOrEmpty(_operationResult.Message))
                    {
                        ToastNotificationsHelper.ShowNotification(_operationResult.Message, this.L["iShare::Notification"]);
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// 板件食用报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CGOutPut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same guard as the other export: with no output folder chosen, nothing else runs.
            if (string.IsNullOrWhiteSpace((ItemForMaterialRequisitionReportPath.EditValue ?? "").ToString()))
            {
                MessageBox.Show(this.L["Optimization::ChoosePathFirst"]);
                return;
            }
            try
            {
                string reportPath = (ItemForMaterialRequisitionReportPath.EditValue ?? "").ToString(); //当前报表输出路径
                if (reportPath != null && reportPath != "")
                {
                    List<UpdateReportOutputChildSqlInput> inputlist = new List<UpdateReportOutputChildSqlInput> { };
                    //从后台通过模板名称获取数据信息
                    OperationResult _operationResult = new OperationResult(OperationResultType.Login);////存放statiml文件和数据源

                    List<string> plansno = new List<string>();
                    // Builds the same quoted, comma-joined PlanNo list as YGOutPut, including the
                    // blank padding entry when exactly one row is ticked.
                    foreach (var index in gridView1.GetSelectedRows())
                    {
                        var data = gridView1.GetRow(index) as EngineOptimizationResultOutPutViewModel;
                        if (data != null)
                        {
                            plansno.Add("'" + (data.PlanNo ?? "").Replace("'", "''") + "'");
                        }
                    }
                    if (plansno.Count == 1)
                    {
                        plansno.Add("' '");
                    }
                    var planNo = string.Join(",", plansno);

                    // Differs from YGOutPut only in the template name requested here and in the
                    // output file name below.
                    _operationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync("批次材料效果报表", "PlanNo", planNo, null);

                    if (_operationResult.ResultType == OperationResultType.ReturnData)
                    {
                        StiReport stiReport = new StiReport();

                        stiReport = (StiReport)(_operationResult.Data);

                        if (stiReport != null)
                        {
                            // 导出文档
                            string reportFullPath = System.IO.Path.Combine(reportPath, "批次材料效果报表.xlsx");
                            // The report is rendered and then exported as an Excel 2007 workbook
                            // into the chosen folder.
                            stiReport.Render();

                            stiReport.ExportDocument(StiExportFormat.Excel2007, reportFullPath, new StiExcel2007ExportSettings());

                            ToastNotificationsHelper.ShowNotification("报表输出成功！", this.L["iShare::Notification"]);
                        }
                    }
                    else if (!string.IsNullOrEmpty(_operationResult.Message))
                    {
                        ToastNotificationsHelper.ShowNotification(_operationResult.Message, this.L["iShare::Notification"]);
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Re-runs the query with the current filter values and page.
        /// </summary>
        private async void BReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await this.ReloadAsync();
        }

        /// <summary>
        /// Runs each time ReloadAsync assigns a new data source, so captions and widths are set
        /// again for every bind.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // Auto width is turned off first so BestFitColumns can size each column to its
            // content. The fixed widths in the loop below then replace the best-fit width for the
            // listed fields only.
            gridView1.BestFitColumns();
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            foreach (var column in this.gridView1.Columns.ToList())
            {
                // Each caption is looked up by field name, for example
                // "Optimization::EngineOptimizationResult:FileName".
                column.Caption = this.L[string.Concat("Optimization::EngineOptimizationResult:", column.FieldName)];
                if (column.FieldName == "ExceptionMsg")
                {
                    column.Width = 200;
                }
                else if (column.FieldName == "FileName")
                {
                    column.Width = 220;
                }
                else if (column.FieldName == "StartTime")
                {
                    column.Width = 160;
                }
                else if (column.FieldName == "EndTime")
                {
                    column.Width = 160;
                }
                else if (column.FieldName == "OverproducedPartsQty")
                {
                    column.Width = 100;                 
                }
                else if (column.FieldName == "OverproducedPartsM2")
                {
                    column.Width = 100;
                }
                else if (column.FieldName == "OverproductionUtilizationRate")
                {
                    column.Width = 100;
                }
                else if (column.FieldName == "IPAddress")
                {
                    column.Width = 120;
                }
                else if (column.FieldName == "ImportPartOptParams")
                {
                    column.Width = 120;
                }
            }
        }

        /// <summary>
        /// Shows the same folder picker as ItemForMaterialRequisitionReportPath_ItemClick and
        /// stores the chosen path the same way.
        /// </summary>
        private void ItemForMaterialRequisitionReportPath_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.ItemForMaterialRequisitionReportPath.EditValue = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Formats cell text for each column by field name and leaves the stored values unchanged.
        /// At the end it refreshes the selected-row counter, because this handler runs whenever
        /// cells are drawn.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "UpdateStatus")
            {
                // The status is shown through a localized key. For example, the value "Success"
                // looks up "Optimization::OptimizeSuccess".
                e.DisplayText = L["Optimization::Optimize" + e.Value.ToString()];
            }
            else if (e.Column.FieldName == "OptimizationType")
            {
                e.DisplayText = L["Optimization::Enum:OptimizationType:" + e.Value.ToString()];
            }
            else if (e.Column.FieldName == "TotalHoursMinuteStr")
            {
                // For a null value the handler returns early, so the grid keeps its default text
                // and Num2 is not refreshed on this call.
                if(e.Value == null)
                {
                    return;
                }
               
                e.DisplayText = e.Value.ToString() ;
            }
            else if (e.Column.FieldName == "TotalUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                // Rates are stored as fractions and shown as percentages with two decimals. For
                // example, 0.8567 becomes "85.67%".
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "UtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "FillUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "DifferenceInStackingRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "OverproductionUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "StackingRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "BigBoardUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "UseRemainingUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "RemainingUtilizationRate")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = (Convert.ToDecimal(e.Value) * 100).ToString("F2") + "%";
            }
            else if (e.Column.FieldName == "PartsArea")
            {
                if (e.Value == null)
                {
                    return;
                }
                // Area and cost values are shown with two decimals and no unit. For example,
                // 12.3456 becomes "12.35", using the current culture's decimal separator.
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "RemaininM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "OverproducedPartsM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "UseRemainingM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "BigBoardM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "BoardsM2")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "BoardCost")
            {
                if (e.Value == null)
                {
                    return;
                }
                e.DisplayText = Convert.ToDecimal(e.Value).ToString("F2");
            }
            else if (e.Column.FieldName == "ExceptionMsg")
            {
                if (e.Value == null)
                {
                    return;
                }
            }

            // Num2 shows how many rows are ticked. It is updated only when this handler reaches
            // this line, not by a selection event.
            this.Num2.Caption = this.gridView1.GetSelectedRows().Length.ToString();
        }

        /// <summary>
        /// The first query runs here rather than in the constructor, once the control is loaded and
        /// the overlay has a parent to cover.
        /// </summary>
        private async void OptimizeDataTableOutputView_Load(object sender, EventArgs e)
        {
            await ReloadAsync();
        }
    }
}
