/*
 * Watches a folder on a timer and imports each Excel or CSV file's first sheet into the SQL table
 * T_ExcelGenerateEdgeProgram through the report service. Each imported file is then moved into a
 * dated backup subfolder, and a batch report is requested for it. Three settings come from a JSON
 * file when the view is built and are saved by the Save button: the interval in seconds, the
 * folder, and a 1-based batch column. Start enables the timer, and each tick runs GetExcel unless
 * a marker in _concurrentBag shows that a scan is still in progress. Imported files are listed
 * only in an in-memory grid.
 */
using Aspose.Cells;
using DevExpress.XtraEditors;
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.ExcelGenerateEdgeProgram
{
    public class ExcelGenerateEdgeProgramView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Static, so every instance of the view shares this one lock object.
        /// </summary>
        private static readonly object _lockObj = new object();
        static string _dataBaseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase");
        static string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "ExcelGenerateEdgeProgram.json");
        /// <summary>
        /// Holds only the "Start" key, which acts as a busy flag: it is present from the moment a
        /// tick starts a scan until GetExcel clears it.
        /// </summary>
        private ConcurrentDictionary<string, string> _concurrentBag = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// History of imported files for this session; it is never persisted, so the grid starts
        /// empty on each load.
        /// </summary>
        private List<ExceEdgeProgramViewModel> exceEdgeProgramViewModels = new List<ExceEdgeProgramViewModel>();
        private IJsonSerializer _jsonSerializer;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        public readonly ISortPackageOptimizationLogDetailsAppService _sortPackageOptimizationLogDetailsAppService;
        public readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// InitializeComponent must run before InitDataBind, because InitDataBind reads and writes
        /// the controls it creates.
        /// </summary>
        public ExcelGenerateEdgeProgramView(IApplicationConfigurationProvider applicationConfigurationProvider, ILocalizationConfiguration l,
            ISortPackageOptimizationLogDetailsAppService sortPackageOptimizationLogDetailsAppService, IObjectMapper objectMapper, IJsonSerializer jsonSerializer,
            IStimulsoftReportAppService stimulsoftReportAppService, IReportOutputLocalService reportOutputLocalService, IAddDynamicButtonService addDynamicButtonService)
        {
            _jsonSerializer = jsonSerializer;
            _sortPackageOptimizationLogDetailsAppService = sortPackageOptimizationLogDetailsAppService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
            InitDataBind();
        }

        /// <summary>
        /// Async void, so the constructor returns at the first await; captions, permissions,
        /// settings and the timer interval are applied afterwards on the UI thread.
        /// </summary>
        private async void InitDataBind()
        {
            foreach (var item in gridView1.Columns.ToList())
            {
                item.Caption = L[$"CustomizeProject::ExcelGenerateEdgeProgram:{item.FieldName}"];
            }
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            // Start and Stop are hidden when the matching policy is not granted; Save has no
            // policy check.
            btnStart.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.ExcelGenerateEdgeProgram.Start") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnStop.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.ExcelGenerateEdgeProgram.Stop") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnOk.InitImageAndLanguage("iShare::Permission:Save", L);
            repositoryItemTextEdit1.NullValuePrompt = L[$"CustomizeProject::ExcelGenerateEdgeProgram:Timeout"];
            repositoryItemTextEdit3.NullValuePrompt = L[$"CustomizeProject::ExcelGenerateEdgeProgram:Path"];
            repositoryItemSpinEdit1.NullValuePrompt = L[$"CustomizeProject::ExcelGenerateEdgeProgram:BatchColumnNo"];
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            List<ExcelGenerateEdgeProgramViewModel> listpath = new List<ExcelGenerateEdgeProgramViewModel>();
            // The folder and an empty file are created up front so ReadFile always has a file to
            // read; an empty file leaves the designer defaults in the editors.
            if (!Directory.Exists(_dataBaseDir))
            {
                Directory.CreateDirectory(_dataBaseDir);
            }
            if (!File.Exists(_dataBaseFile))
            {
                File.Create(_dataBaseFile).Close();
            }
            var content = FileHelper.ReadFile(_dataBaseFile);
            if (!string.IsNullOrEmpty(content))
            {
                // Only the first saved entry is used, because btnOk_ItemClick always writes a
                // one-element list.
                listpath = _jsonSerializer.Deserialize<List<ExcelGenerateEdgeProgramViewModel>>(content, true);
                barEditItem2.EditValue = listpath.FirstOrDefault().Time;
                barEditItem1.EditValue = listpath.FirstOrDefault().Path;
                barEditItem3.EditValue = listpath.FirstOrDefault().BatchColumnNo;
            }
            // The interval is read here only, so a time saved later takes effect on the next load.
            // Example: saved 30 gives 30000 ms; an unparsable value or 0 falls back to 180 s
            // (180000 ms).
            int time = FormatHelper.FormatInteger(barEditItem2.EditValue.ToString());
            if (time == 0)
            {
                time = 180;
            }
            timer.Interval = time * 1000;
            CreateExcelGenerateEdgeProgramTable();
        }


        #region Panel
        /// <summary>
        /// Builds one CREATE TABLE with text columns C1 to C100 plus Id and CreatedTime. The IF NOT
        /// EXISTS wrapper makes it harmless to run on every load.
        /// </summary>
        private async void CreateExcelGenerateEdgeProgramTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("create table T_ExcelGenerateEdgeProgram(");
            // 100 columns match the 1 to 100 range of the batch column spin editor set in
            // InitializeComponent.
            for (int i = 1; i <= 100; i++)
            {
                string sValue = string.Format("C{0}", i);
                sb.AppendFormat("{0} NVARCHAR(1000) Null,", sValue);
            }
            sb.Append("Id uniqueidentifier,");
            sb.Append("CreatedTime datetime,");
            // Drops the comma left after the last column definition, just before the closing
            // parenthesis is appended.
            sb.Remove(sb.ToString().Length - 1, 1);
            sb.Append(")");
            string tableNameCreateSqlCommand = string.Format(@"
            IF NOT EXISTS (SELECT * FROM sys.tables WHERE name = 'T_ExcelGenerateEdgeProgram')
            BEGIN 
                {0}
            END", sb.ToString());
            GetReportSqlInput input = new GetReportSqlInput();
            input.SqlCommand = tableNameCreateSqlCommand;
            await _stimulsoftReportAppService.ExecuteNonQueryAsync(input);
        }
        #endregion
        /// <summary>
        /// Runs a SELECT over the whole table only when it exists; the returned data set is not
        /// assigned here.
        /// </summary>
        private async void GridControlDataBind()
        {
            GetReportSqlInput input = new GetReportSqlInput();
            string sqlCommand = $@" IF EXISTS (SELECT * FROM sys.tables WHERE name = 'T_ExcelGenerateEdgeProgram')
                                BEGIN 
                                   SELECT * FROM T_ExcelGenerateEdgeProgram  
                                END ";
            input.SqlCommand = sqlCommand;
            await _stimulsoftReportAppService.GetDataSetAsync(input);
        }
        /// <summary>
        /// The time field is not checked here. Start stays disabled while the timer runs, and only
        /// Stop enables it again.
        /// </summary>
        private void btnStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barEditItem1.EditValue == null || barEditItem3.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L[$"CustomizeProject::Permission:ExcelGenerateEdgePathandPlannoError"]);
                return;
            }
            timer.Enabled = true;
            timer.Start();
            btnStart.Enabled = false;
        }

        private void btnStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            timer.Enabled = false;
            timer.Stop();
            btnStart.Enabled = true;
        }

        /// <summary>
        /// The WinForms timer ticks on the UI thread. GetExcel is async void, so the lock is
        /// released at its first await; the marker, not the lock, is what keeps a later tick from
        /// starting a second scan while the first is still awaiting.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (_concurrentBag.Count == 0)
            {
                lock (_lockObj)
                {
                    _concurrentBag.TryAdd("Start", "Start");
                    GetExcel();
                }
            }
        }
        private async void GetExcel()
        {
            try
            {
                // Always true when called from timer_Tick, which adds the marker first.
                if (_concurrentBag.Count > 0)
                {
                    var folderPath = barEditItem1.EditValue.ToString();
                    DirectoryInfo ParentFolder = new DirectoryInfo(folderPath);
                    // GetFiles lists only the top level of the folder, so the backup subfolder's
                    // contents are never scanned.
                    FileInfo[] FilesInFolder = ParentFolder.GetFiles();
                    foreach (FileInfo file in FilesInFolder)
                    {
                        // The test is on the full path, so if the watched folder's own path
                        // contains "backup" or "Backup", every file is skipped.
                        if (!file.FullName.Contains("backup") && !file.FullName.Contains("Backup"))
                        {
                            string extension = Path.GetExtension(file.Name);
                            // The comparison is case-sensitive; ".XLSX" or ".CSV" is not matched.
                            if (extension == ".xlsx" || extension == ".xls" || extension == ".csv")
                            {
                                var workbook = new Workbook(file.FullName);
                                var cells = workbook.Worksheets[0].Cells;
                                // Export starts at sheet row index 1, so the sheet's first row is
                                // skipped. It takes MaxDataRow rows and MaxColumn+1 columns,
                                // without header names. Example: last data row index 10 and last
                                // column index 4 give 10 rows by 5 columns. The first exported row
                                // is then deleted as well.
                                var dt = cells.ExportDataTable(1, 0, cells.MaxDataRow, cells.MaxColumn + 1, false);
                                dt.Rows[0].Delete();
                                DataTable dtNew = dt.Copy();
                                // The setting is 1-based: a value of 3 reads index 2, which
                                // becomes column C3 below.
                                int columnNo = int.Parse(barEditItem3.EditValue.ToString());
                                string batchNo = dtNew.Rows[0][columnNo - 1].ToString();
                                if (string.IsNullOrEmpty(batchNo))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(file.Name + L[$"CustomizeProject::Permission:ExcelGenerateEdgePlannoError"]);
                                    // The marker is cleared before returning so later ticks can
                                    // scan again.
                                    _concurrentBag.Clear();
                                    return;
                                }
                                // Existing rows for this batch are deleted before the insert, so
                                // re-importing a batch replaces its rows. The column name is built
                                // from the same setting as the read, e.g. 3 gives C3. Single
                                // quotes in the batch number are doubled to fit inside the string
                                // literal.
                                string sqlCommandDelete = string.Format(" delete T_ExcelGenerateEdgeProgram where {0}='{1}' ", "C" + barEditItem3.EditValue.ToString(), batchNo.Replace("'", "''"));
                                GetReportSqlInput input = new GetReportSqlInput();
                                input.SqlCommand = sqlCommandDelete;
                                await _stimulsoftReportAppService.ExecuteNonQueryAsync(input);
                                int j = 1;
                                // Renames dtNew's columns to C1, C2, … in order, so the JSON
                                // property names line up with the table's columns.
                                foreach (DataColumn col in dt.Columns)
                                {
                                    col.ColumnName = col.ColumnName.Replace("\r", "").Replace("\n", "");
                                    dtNew.Columns[j - 1].ColumnName = string.Format("C{0}", j);
                                    j++;
                                }
                                // Newtonsoft serializes the DataTable as an array of row objects;
                                // that JSON is passed in SqlCommand for the batch insert into the
                                // named table.
                                var insertSqlCommand = JsonConvert.SerializeObject(dtNew);
                                input.SqlCommand = insertSqlCommand;
                                await _stimulsoftReportAppService.ExecuteBatchInsertDataAsync(input, "T_ExcelGenerateEdgeProgram");
                                ExceEdgeProgramViewModel exceEdgeProgramViewModel = new ExceEdgeProgramViewModel();
                                // Ids count up from 1 within this session only.
                                exceEdgeProgramViewModel.Id = exceEdgeProgramViewModels.Count() + 1;
                                exceEdgeProgramViewModel.Path = file.FullName;
                                exceEdgeProgramViewModel.CreationTime = DateTime.Now;
                                exceEdgeProgramViewModels.Add(exceEdgeProgramViewModel);
                                // A fresh copy of the list is bound each time, so the grid shows
                                // the newly added entry.
                                gridControl.DataSource = exceEdgeProgramViewModels.ToList();
                                // ToLongDateString follows the current culture, so folder names
                                // differ between locales; files from the same day share one
                                // folder.
                                string fileNetName = DateTime.Now.ToLongDateString().ToString();
                                string aimPath = Path.Combine(folderPath, "backup", fileNetName);
                                if (!Directory.Exists(aimPath))
                                {
                                    Directory.CreateDirectory(aimPath);
                                }
                                string filepathnew = Path.Combine(aimPath, file.Name);
                                // File.Copy with overwrite fails on a read-only destination, so an
                                // earlier backup with the same name is made writable and removed
                                // first.
                                if (File.Exists(filepathnew))
                                {
                                    FileInfo fileInfo = new FileInfo(filepathnew);
                                    fileInfo.IsReadOnly = false;
                                    File.Delete(filepathnew);
                                }
                                File.Copy(file.FullName, filepathnew, true);
                                {
                                    // Deleting the source is what keeps the next tick from
                                    // importing the same file again; the read-only flag is cleared
                                    // because File.Delete fails on read-only files.
                                    FileInfo fileInfo = new FileInfo(file.FullName);
                                    fileInfo.IsReadOnly = false;
                                    File.Delete(file.FullName);
                                }
                                // Runs after the file has been moved; only a UserFriendlyException
                                // result is shown to the user.
                                var reportOutputData = await _reportOutputLocalService.ReportOutputDataAsync("BatchCSVReport", "BatchNo", batchNo, string.Empty, string.Empty, "");
                                if (reportOutputData.ResultType == OperationResultType.UserFriendlyException)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(reportOutputData.Message);
                                }
                            }
                        }
                    }
                    // Reached after every file has been handled, allowing the next tick to scan
                    // again.
                    _concurrentBag.Clear();
                }
            }
            catch (Exception ex)
            {
                // Files handled before the failure stay imported and moved; clearing the marker
                // lets the next tick retry the remaining files.
                _concurrentBag.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requires path and batch column and an existing folder. The time is parsed with
        /// int.Parse, so non-numeric text throws here. The timer interval is not changed until the
        /// next load.
        /// </summary>
        private void btnOk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barEditItem1.EditValue == null || barEditItem3.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L[$"CustomizeProject::Permission:ExcelGenerateEdgePathandPlannoError"]);
                return;
            }
            if (!Directory.Exists(barEditItem1.EditValue.ToString()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L[$"CustomizeProject::Permission:NoPath"]);
                return;
            }
            List<ExcelGenerateEdgeProgramViewModel> listpath = new List<ExcelGenerateEdgeProgramViewModel>();
            ExcelGenerateEdgeProgramViewModel viewModel = new ExcelGenerateEdgeProgramViewModel();
            viewModel.Time = int.Parse(barEditItem2.EditValue.ToString());
            viewModel.Path = barEditItem1.EditValue.ToString();
            viewModel.BatchColumnNo = int.Parse(barEditItem3.EditValue.ToString());
            listpath.Add(viewModel);
            FileHelper.WriteFile(_jsonSerializer.Serialize(listpath, true, false), _dataBaseFile);
            DevExpress.XtraEditors.XtraMessageBox.Show(L[$"ProductionScheduling::HolePreview:SavedSuccessfully"]);
        }
        #region windows form
        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditAutomaticImportXmlStatus;
        /// <summary>
        /// Created with the components container and disabled until Start is clicked.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraGrid.Columns.GridColumn CreationTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderId;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizationStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Interval in seconds; the designer default is "20".
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarButtonItem btnOk;
        /// <summary>
        /// Folder to watch.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// 1-based batch column, limited to 1 to 100 by its spin editor.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;

        /// <summary>
        /// The timer belongs to components, so disposing it here also stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Start, Stop and Save click handlers and the timer Tick; InitDataBind later
        /// replaces the captions with localized text.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExcelGenerateEdgeProgramView));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnStart = new DevExpress.XtraBars.BarButtonItem();
            btnStop = new DevExpress.XtraBars.BarButtonItem();
            barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            btnOk = new DevExpress.XtraBars.BarButtonItem();
            barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemBreadCrumbEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemBreadCrumbEdit();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEditAutomaticImportXmlStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            OrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            CreationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            OptimizationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            timer = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemBreadCrumbEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit4).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEditAutomaticImportXmlStatus).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            ribbonControl1.SearchEditItem,
            btnStart,
            btnStop,
            barEditItem2,
            btnOk,
            barEditItem1,
            barEditItem3});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 32;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEdit1,
            repositoryItemBreadCrumbEdit1,
            repositoryItemMemoEdit1,
            repositoryItemTextEdit1,
            repositoryItemTextEdit2,
            repositoryItemTextEdit3,
            repositoryItemTextEdit4,
            repositoryItemSpinEdit1});
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(970, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnStart
            // 
            btnStart.Caption = "Start";
            btnStart.Id = 10;
            btnStart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnStart.ImageOptions.SvgImage");
            btnStart.Name = "btnStart";
            btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStart_ItemClick);
            // 
            // btnStop
            // 
            btnStop.Caption = "Stop";
            btnStop.Id = 11;
            btnStop.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnStop.ImageOptions.SvgImage");
            btnStop.Name = "btnStop";
            btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStop_ItemClick);
            // 
            // barEditItem2
            // 
            barEditItem2.Edit = repositoryItemTextEdit1;
            barEditItem2.EditValue = "20";
            barEditItem2.EditWidth = 100;
            barEditItem2.Id = 24;
            barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnOk
            // 
            btnOk.Caption = "ok";
            btnOk.Id = 26;
            btnOk.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnOk.ImageOptions.Image");
            btnOk.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnOk.ImageOptions.LargeImage");
            btnOk.Name = "btnOk";
            btnOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOk_ItemClick);
            // 
            // barEditItem1
            // 
            barEditItem1.Edit = repositoryItemTextEdit3;
            barEditItem1.EditWidth = 150;
            barEditItem1.Id = 27;
            barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit3
            // 
            repositoryItemTextEdit3.AutoHeight = false;
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // barEditItem3
            // 
            barEditItem3.Edit = repositoryItemSpinEdit1;
            barEditItem3.EditWidth = 100;
            barEditItem3.Id = 31;
            barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup2});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnStart);
            ribbonPageGroup1.ItemLinks.Add(btnStop);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barEditItem2);
            ribbonPageGroup2.ItemLinks.Add(barEditItem1);
            ribbonPageGroup2.ItemLinks.Add(barEditItem3);
            ribbonPageGroup2.ItemLinks.Add(btnOk);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemBreadCrumbEdit1
            // 
            repositoryItemBreadCrumbEdit1.AutoHeight = false;
            repositoryItemBreadCrumbEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemBreadCrumbEdit1.Name = "repositoryItemBreadCrumbEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit4
            // 
            repositoryItemTextEdit4.AutoHeight = false;
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Begin;
            gridControl.Location = new System.Drawing.Point(0, 31);
            gridControl.MainView = gridView1;
            gridControl.MenuManager = ribbonControl1;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemLookUpEditAutomaticImportXmlStatus});
            gridControl.Size = new System.Drawing.Size(970, 666);
            gridControl.TabIndex = 24;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3});
            gridView1.GridControl = gridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Id";
            gridColumn1.FieldName = "Id";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Path";
            gridColumn2.FieldName = "Path";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "CreationTime";
            gridColumn3.FieldName = "CreationTime";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEditAutomaticImportXmlStatus
            // 
            repositoryItemLookUpEditAutomaticImportXmlStatus.AutoHeight = false;
            repositoryItemLookUpEditAutomaticImportXmlStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemLookUpEditAutomaticImportXmlStatus.Name = "repositoryItemLookUpEditAutomaticImportXmlStatus";
            // 
            // OrderId
            // 
            OrderId.Caption = "OrderId";
            OrderId.FieldName = "OrderId";
            OrderId.Name = "OrderId";
            OrderId.Visible = true;
            OrderId.VisibleIndex = 0;
            OrderId.Width = 66;
            // 
            // CreationTime
            // 
            CreationTime.Caption = "CreationTime";
            CreationTime.FieldName = "CreationTime";
            CreationTime.Name = "CreationTime";
            CreationTime.Visible = true;
            CreationTime.VisibleIndex = 1;
            // 
            // OptimizationStatus
            // 
            OptimizationStatus.Caption = "OptimizationStatus";
            OptimizationStatus.FieldName = "OptimizationStatus";
            OptimizationStatus.Name = "OptimizationStatus";
            OptimizationStatus.Visible = true;
            OptimizationStatus.VisibleIndex = 2;
            // 
            // timer
            // 
            timer.Tick += new EventHandler(timer_Tick);
            // 
            // ExcelGenerateEdgeProgramView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Controls.Add(ribbonControl1);
            Name = "ExcelGenerateEdgeProgramView";
            Size = new System.Drawing.Size(970, 697);
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit3).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)repositoryItemBreadCrumbEdit1).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit4).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEditAutomaticImportXmlStatus).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
