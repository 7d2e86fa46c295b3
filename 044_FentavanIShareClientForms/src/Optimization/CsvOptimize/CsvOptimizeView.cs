/*
 * Lists the .csv files found in the configured off-cut CSV folder in a checkbox grid and runs the
 * selected files through an optimization pipeline, with ribbon buttons to reload, delete or edit
 * the CSV optimization setting. Pressing Optimize reads the off-cut optimization setting and fills
 * the shared CsvOptimizeDialog. Patch-type runs go to DealAbnormalPartOptimize. Other runs rewrite
 * the CSV, clear earlier board records for the plan number and call CutRiteOptimizeAsync for the
 * main plan, then, in the two Transom modes, possibly a second time for a "_C" tail plan. The
 * working CSV is copied to a "_T.csv" backup, and DeavRecoveryFile copies that backup back into
 * the CSV folder and sets _isFileRecovered, which stops the final delete from removing it. A
 * successful run exports the material requisition and board reports, writes optimize logs, splits
 * saw files by material and reloads the grid.
 */
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.BoardInOutBoundLogs;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVImportFileSettings;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.StimulsoftReports;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    public partial class CsvOptimizeView : DevExpress.XtraEditors.XtraUserControl,ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly Client.Core.Localizations.ILocalizationConfiguration L;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly CsvOptimizeDialog _csvOptimizeDialog;
        private readonly IBoardAppService _boardAppService;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        private readonly IMaterialAppService _materialAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly ICSVOptimizeLogsAppService _optimizeLogAppService;
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly ICSVOptimizeBoardsAppService _optimizeBoardAppService;
        private readonly IReportOutputAppService _reportOutputAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IBoardInOutBoundLogsAppService _boardInOutBoundLogsAppService;
        private readonly IOptimizationService _optimizationService;
        private readonly ICSVImportFileSettingsAppService _csvImportFileSettingAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        /// <summary>
        /// Part count for the current run. After the main optimizer pass it is taken from the first
        /// batch-browse record for the plan, or 0 if there is none. It drops by the number of
        /// unused parts when the user declines tail boards, and it is passed to
        /// ReadSawAddBatchBrowseAsync for both the tail log and the main log.
        /// </summary>
        private int optimizePartCount;
        private readonly ICSVOptimizeBatchBrowsesAppService _cSVOptimizeBatchBrowsesAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly ICSVOptimizationService _csvOptimizationService;
        private readonly CsvReuseOptimizationSelectOffcutDialog _csvReuseOptimizationSelectOffcutDialog;
        /// <summary>
        /// Backup folder under the application base directory. It holds "&lt;plan&gt;_T.csv", the
        /// copy taken before default columns are added and later restored by DeavRecoveryFile. It
        /// also holds "&lt;plan&gt;.csv" (the copy after default columns), and it is where
        /// "&lt;plan&gt;_W.csv" is read from and "&lt;plan&gt;_C.csv", the tail-board queue, is
        /// written. It is also the fallback folder for "&lt;plan&gt;_N.csv".
        /// </summary>
        public string backupsOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsOptimizeQueueCsvFile");
        /// <summary>
        /// Holds one "&lt;plan&gt;.txt" per plan containing the comma-joined
        /// CSVOptimizationService.optimizationBoardCodes. It is written only when offcut reuse
        /// selection runs for a normal optimization.
        /// </summary>
        public string optimizCsvBoardsMaterialCodeFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizCsvBoardsMaterialCodeFile");
        public readonly ICsvAbnormalPartOptimizeService _csvAbnormalPartOptimizeService;
        /// <summary>
        /// Passed to the abnormal-part optimize service as the folder argument for its log output.
        /// </summary>
        public string abnormalPartsLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AbnormalPartsLog");
        private CSVOptimizeSettingDialog _cSVOptimizeSettingDialog;
        /// <summary>
        /// All CSV files in the folder, rebuilt by LoadManualOptimizeCsvFile. The Optimize and
        /// Delete handlers each declare a local list with the same name that holds only the checked
        /// rows, so inside those handlers the name never refers to this field.
        /// </summary>
        List<CsvOptimizeViewModel> manualOptimizeModels = new List<CsvOptimizeViewModel>();
        private readonly ICSVOptimizeQueuesAppService _optimizeQueueAppService;
        /// <summary>
        /// Set only when the configured CSV folder exists. Until then it is null, which is why the
        /// Delete handler checks it before building paths. The optimize path and DeavRecoveryFile
        /// combine file names with it.
        /// </summary>
        private string _csvFilePath;
        /// <summary>
        /// Cleared before each optimizer run and set by DeavRecoveryFile. The optimize handler
        /// deletes the working CSV at the end only while this is still false, so a restored file
        /// survives in the grid.
        /// </summary>
        private bool _isFileRecovered;

        /// <summary>
        /// Computed once, when the type is first used. It filters the optimize settings and CSV
        /// queue lookups to this machine, and it is written into every optimize log entry.
        /// </summary>
        public static string _ip = IPScanner.GetIpAddress();

        /// <summary>
        /// Stores the injected services and builds the controls. It then starts the grid load and
        /// the ribbon setup, both asynchronous and not awaited, so they finish after the
        /// constructor returns.
        /// </summary>
        public CsvOptimizeView(IObjectMapper objectMapper
            , Client.Core.Localizations.ILocalizationConfiguration l
            , IOptimizationSettingsAppService optimizationSettingsAppService
            , IJsonSerializer jsonSerializer
            , IBoardAppService boardAppService
            , IProductionSchedulingSettingAppService productionSchedulingSettingAppService
            , IOptimizeSettingAppService optimizeSettingAppService
            , IMaterialAppService materialAppService
            , IProductionBatchAppService productionBatchAppService
            , IWorkOrderAppService workOrderAppService
            , ICSVOptimizeLogsAppService optimizeLogAppService
            , IProductionBatchDetailPartAppService productionBatchDetailPartAppService
            , ICodeRuleAppService codeRuleAppService
            , IStimulsoftReportAppService stimulsoftReportAppService
            , ICSVOptimizeBoardsAppService optimizeBoardAppService
            , CsvOptimizeDialog csvOptimizeDialog
            , IReportOutputAppService reportOutputAppService
            , IImportFileSettingDetailAppService importFileSettingDetailAppService
            , IReportOutputLocalService reportOutputLocalService
            , IBoardInOutBoundLogsAppService boardInOutBoundLogsAppService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , IOptimizationService optimizationService
            , IPartSawParamsAppService partSawParamsAppService
            , ICSVImportFileSettingsAppService csvImportFileSettingAppService
            , ILicenseVersionsAppService licenseVersionsAppService
            ,ICSVOptimizeBatchBrowsesAppService cSVOptimizeBatchBrowsesAppService
            , ICSVOptimizationService cSVOptimizationService,
            CsvReuseOptimizationSelectOffcutDialog csvReuseOptimizationSelectOffcutDialog,
             IAddDynamicButtonService addDynamicButtonService,
             ICsvAbnormalPartOptimizeService csvAbnormalPartOptimizeService,
             CSVOptimizeSettingDialog cSVOptimizeSettingDialog,
             ICSVOptimizeQueuesAppService cSVOptimizeQueuesAppService
            )
        {
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _boardAppService = boardAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _materialAppService = materialAppService;
            _productionBatchAppService = productionBatchAppService;
            _workOrderAppService = workOrderAppService;
            _optimizeLogAppService = optimizeLogAppService;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _codeRuleAppService = codeRuleAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _optimizeBoardAppService = optimizeBoardAppService;
            _reportOutputAppService = reportOutputAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _boardInOutBoundLogsAppService = boardInOutBoundLogsAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _optimizationService = optimizationService;
            _partSawParamsAppService = partSawParamsAppService;
            L = l;
            _jsonSerializer = jsonSerializer;
            _csvOptimizeDialog = csvOptimizeDialog;
            _csvImportFileSettingAppService = csvImportFileSettingAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _cSVOptimizeBatchBrowsesAppService = cSVOptimizeBatchBrowsesAppService;
            _csvOptimizationService = cSVOptimizationService;
            _csvReuseOptimizationSelectOffcutDialog = csvReuseOptimizationSelectOffcutDialog;
            _csvAbnormalPartOptimizeService = csvAbnormalPartOptimizeService;
            _cSVOptimizeSettingDialog = cSVOptimizeSettingDialog;
            _optimizeQueueAppService = cSVOptimizeQueuesAppService;
            // This has to run first because the grid load and InitBind both use
            // splashScreenManager1, gridControl1 and the ribbon items, and those are created here.
            InitializeComponent();
            LoadManualOptimizeCsvFile();
            InitBind();
        }

        /// <summary>
        /// Sets caption and image for each ribbon button through InitImageAndLanguage with a
        /// permission-style key. It then appends the dynamically configured buttons to ribbonPage1
        /// and decides whether the CSV optimization setting button is shown.
        /// </summary>
        private async void InitBind()
        {
            btnOptimize.InitImageAndLanguage("iShare::OMS:Optimize", L);
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            barCSVOptimizeSetting.InitImageAndLanguage("Optimization::Permission:CSVOptimizationSetting", L);
            // The visibility set here is later read by the Optimize handler as the switch that
            // blocks a run while CSV queue entries exist and that overrides the optimize setting.
            // The policy result therefore changes optimization behaviour, not only the ribbon.
            barCSVOptimizeSetting.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeQueue.CSVOptimizationSetting") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Closes any open wait form and then rebuilds the file list. If the setting is null or its
        /// folder does not exist, the list is emptied but the grid keeps its previous data source
        /// and _csvFilePath keeps its previous value. GetFiles with a pattern searches only the
        /// top-level folder, so subfolders are not listed.
        /// </summary>
        public async Task LoadManualOptimizeCsvFile()
        {
            if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.CloseWaitForm();
            }

            manualOptimizeModels = new List<CsvOptimizeViewModel>();
            var result = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            if (result != null)
            {
                if (Directory.Exists(result.OffCutOptimizationPathSettingDto.CsvFilePath))
                {
                    _csvFilePath = result.OffCutOptimizationPathSettingDto.CsvFilePath;
                    // Only files matching "*.csv" directly in the folder are listed. Each becomes
                    // one row whose name is shown without the extension, and the optimize and
                    // delete paths later add ".csv" back.
                    var files = Directory.GetFiles(result.OffCutOptimizationPathSettingDto.CsvFilePath, "*.csv");
                    foreach (var x in files)
                    {
                        CsvOptimizeViewModel csvOptimizeViewModel = new CsvOptimizeViewModel();
                        FileInfo file = new FileInfo(x);
                        var fileName = Path.GetFileNameWithoutExtension(x);
                        csvOptimizeViewModel.CsvFileName = fileName;
                        // The creation time is stored as text in a fixed, zero-padded,
                        // largest-unit-first format, so comparing the strings gives the same order
                        // as comparing the times. That is what lets the ordering below sort the
                        // files newest first.
                        csvOptimizeViewModel.CsvCreateTime = file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                        manualOptimizeModels.Add(csvOptimizeViewModel);
                    }
                    // Assigning a new list raises DataSourceChanged, which re-captions every grid
                    // column.
                    gridControl1.DataSource = manualOptimizeModels.OrderByDescending(t => t.CsvCreateTime).ToList();
                    gridView.LoadLayoutString("");
                }
            }
        }

        /// <summary>
        /// Re-scans the CSV folder on demand. The CSV folder setting is fetched again each time, so
        /// a changed folder takes effect here.
        /// </summary>
        private async void btnReload_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadManualOptimizeCsvFile();
        }

        /// <summary>
        /// Entry point of the optimization pipeline. It validates the selection and settings,
        /// prepares the shared dialog, and then follows one of two routes. The patch route ends in
        /// DealAbnormalPartOptimize. The main route runs inside a try block: it rewrites the CSVs,
        /// runs CutRiteOptimizeAsync and, for the Transom modes, an optional tail run, then exports
        /// reports, writes logs, splits saw files and reloads the grid. Any failure inside the try
        /// restores the "_T" backup through DeavRecoveryFile.
        /// </summary>
        private async void btnOptimize_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty factory code is used when nothing is selected, so the lookup below then
            // finds no factory and factoryData may be null. The value is looked up again after the
            // dialog closes, because the user can change it there.
            var fCode = _csvOptimizeDialog.FCodeLookUpEdit.EditValue == null ? "" : _csvOptimizeDialog.FCodeLookUpEdit.EditValue.ToString();
            // With no factory list bound to the dialog, the click does nothing and shows no
            // message.
            if (_csvOptimizeDialog.FCodeLookUpEdit.Properties.DataSource == null)
            {
                return;
            }
            var factoryData = (_csvOptimizeDialog.FCodeLookUpEdit.Properties.DataSource as List<Fentavan.SplitOrder.Factorys.FactoryDto>).Find(t => t.FCode == fCode);
            string optimizePlanNo = string.Empty;
            // This local list shadows the field of the same name and holds only the checked rows
            // for this run.
            List<CsvOptimizeViewModel> manualOptimizeModels = new List<CsvOptimizeViewModel>();
            // Returns the handles of the checked rows. The designer sets MultiSelect with
            // CheckBoxRowSelect, so checking several rows selects several files.
            var selectRows = gridView.GetSelectedRows();
            foreach (var item in selectRows)
            {
                CsvOptimizeViewModel csvOptimizeViewModel = gridView.GetRow(item) as CsvOptimizeViewModel;
                // A handle that does not resolve to a CsvOptimizeViewModel ends the whole click
                // without a message, even if other rows were valid.
                if (csvOptimizeViewModel == null)
                {
                    return;
                }
                manualOptimizeModels.Add(csvOptimizeViewModel);
            }

            if (manualOptimizeModels.Count == 0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }

            // The off-cut optimization setting is fetched fresh for each run. Its base, path and
            // auto sections decide the route, the folders and the defaults used below.
            var resultOffCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

            if (resultOffCutOptimizationSettingDto == null)
            {
                return;
            }
            // The "OptimizationTypeTransom2" mode requires the
            // "Optimization.TailboardOptimizations" license. Without it the run stops before
            // anything is written.
            if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
            {
                if (!await _licenseVersionsAppService.CheckLicenseAsync("Optimization.TailboardOptimizations"))
                {
                    XtraMessageBox.Show(L["Optimization::NoTailboardOptimizationsHint"], L["iShare::Actions"]);
                    return;
                }
            }
            // When combining is off, only one file may be optimized per click. For example, two
            // checked files stop here with the combine hint.
            if (!resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsCombineCsv
                && manualOptimizeModels.Count() > 1)
            {
                XtraMessageBox.Show(L["ProductionScheduling::OMS:CombineOptimizeHint"], L["iShare::Actions"]);
                return;
            }

            // Prefills the plan number. With combining on and one file, the file name is used and
            // left editable. With combining on and several files, the box is blanked for the user
            // to enter a name. With combining off, the box is set to the file name and locked, so
            // the plan number always equals the file name in that case.
            if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsCombineCsv)
            {
                _csvOptimizeDialog.PlanNoTextEdit.Enabled = true;
                if (manualOptimizeModels.Count() == 1)
                {
                    _csvOptimizeDialog.PlanNoTextEdit.Enabled = true;
                    optimizePlanNo = manualOptimizeModels.FirstOrDefault().CsvFileName;
                    _csvOptimizeDialog.PlanNoTextEdit.EditValue = optimizePlanNo;
                }
                else if (manualOptimizeModels.Count() > 1)
                {
                    _csvOptimizeDialog.PlanNoTextEdit.EditValue = "";
                }
            }
            else
            {
                _csvOptimizeDialog.PlanNoTextEdit.EditValue = manualOptimizeModels.FirstOrDefault().CsvFileName;
                _csvOptimizeDialog.PlanNoTextEdit.Enabled = false;
            }

            // The backup folder must exist before any copy below writes "_T.csv" or ".csv" backups
            // into it.
            if (!Directory.Exists(backupsOptimizeQueueCsvFileDir))
            {
                //create
                Directory.CreateDirectory(backupsOptimizeQueueCsvFileDir);
            }

            string filePath = string.Empty;
            // ImportFileCode must be a GUID string, otherwise Guid.Parse throws FormatException.
            // At most 999 detail rows are requested.
            var importFileSettingDetailResult = await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput
            {
                ImportFileSettingId = Guid.Parse(resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                MaxResultCount = 999
            });
            var importFileSettingDetails = importFileSettingDetailResult.Items.Select(t => t.ImportFileSettingDetail).ToList();
            // With no import column definitions there is no way to map CSV columns, so the run
            // stops with the missing-setting message.
            if (importFileSettingDetails.Count == 0)
            {
                XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"], L["iShare::Actions"]);
                return;
            }
            // Reading parameters from the CSV header applies only to a single file. With two or
            // more files this is false even when the setting is on, and the user picks the
            // parameters in the dialog.
            var isCsvContainParam = resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvContainParam && manualOptimizeModels.Count() == 1;
            // The dialog instance is shared across clicks, so both parameter pickers are made
            // visible again each time. The header parse below hides a picker only when the file
            // supplies its value.
            _csvOptimizeDialog.ItemForPartOptParamCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            _csvOptimizeDialog.ItemForPartSawParamCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (isCsvContainParam && manualOptimizeModels.FirstOrDefault() != null)
            {
                // 第一行是否是切割方向 
                filePath = Path.Combine(_csvFilePath, manualOptimizeModels.FirstOrDefault().CsvFileName + ".csv");
                var lines = File.ReadAllLines(filePath, Encoding.Default);
                if (lines.Length >= 1)
                {
                    if (lines[0].Split(',').Length == 1 && lines.Length > 1 && lines[1].Split(',').Length != 1)
                    {
                        //第一行是切割方向，增加两行优化方式和切割方式
                        var partOptParamCode = lines[0].Split(',')[0];
                        // Looks up the saw parameter whose Id equals the GUID in
                        // AutoOptimizationSawParam. Its name becomes the third header line.
                        var optPartSawParam = (await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput())).Items.FirstOrDefault(t => t.Id == Guid.Parse(resultOffCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam));
                        var lineList = lines.ToList();
                        lineList.RemoveAt(0);
                        lineList.AddFirst(optPartSawParam.PartSawParamName);
                        lineList.AddFirst(partOptParamCode);
                        lineList.AddFirst(manualOptimizeModels.FirstOrDefault().CsvFileName);
                        // The rewrite is saved in place with Encoding.Default before the dialog is
                        // shown, so it persists even if the user cancels afterwards.
                        File.WriteAllLines(filePath, lineList, Encoding.Default);
                        lines = lineList.ToArray();
                    }

                    for (var i = 0; i < lines.Length; i++)
                    {
                        if (i < 3)
                        {
                            var item = lines[i];
                            if (item.Split(',').Length == 1 && i == 1)
                            {
                                //second
                                _csvOptimizeDialog.PartOptParamCodeLookUpEdit.EditValue = item.Split(',')[0];
                                _csvOptimizeDialog.ItemForPartOptParamCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            if (item.Split(',').Length == 1 && i == 2)
                            {
                                //third
                                _csvOptimizeDialog.PartSawParamCodeLookUpEdit.EditValue = item.Split(',')[0];
                                _csvOptimizeDialog.ItemForPartSawParamCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                    }
                }
            }
            
            
            // Patch mode clears and hides both parameter pickers, because the abnormal-part route
            // does not use them. The generated "B" water number becomes the plan number only when
            // combining is on; otherwise the file name is used.
            if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypePatch")
            {
                var randomNumber = await _codeRuleAppService.GenerateWaterNumberAsync("B");
                _csvOptimizeDialog.ItemForPartOptParamCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                _csvOptimizeDialog.ItemForPartSawParamCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                _csvOptimizeDialog.PartOptParamCodeLookUpEdit.EditValue = "";
                _csvOptimizeDialog.PartSawParamCodeLookUpEdit.EditValue = "";
                _csvOptimizeDialog.PlanNoTextEdit.EditValue = resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsCombineCsv ? randomNumber : manualOptimizeModels.FirstOrDefault().CsvFileName;

                // Cancelling the dialog ends the click with no further changes. A header rewrite
                // done above remains in the file.
                if (_csvOptimizeDialog.ShowDialog() == DialogResult.OK)
                {
                    // Merge route for several files. Each source is read and then deleted, the
                    // tables are saved together as "<waterNumber>.csv", default columns are added,
                    // and a "_T" backup of the merged file is taken. The originals are gone after
                    // this point.
                    if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsCombineCsv && manualOptimizeModels.Count > 1)
                    {
                        #region
                        List<DataTable> dataTables = new List<DataTable>();
                        foreach (var item in manualOptimizeModels)
                        {
                            filePath = Path.Combine(_csvFilePath, item.CsvFileName + ".csv");
                            var csvDataTable = CSVFileHelper.OpenManualOptimizeCombineCsv(filePath, resultOffCutOptimizationSettingDto, false, isCsvContainParam);
                            dataTables.Add(csvDataTable);
                            if (File.Exists(filePath))
                            {
                                File.Delete(filePath);
                            }
                        }
                        CSVFileHelper.SaveManualOptimizeCsv(dataTables, randomNumber, _csvFilePath, resultOffCutOptimizationSettingDto);
                        filePath = Path.Combine(_csvFilePath, randomNumber + ".csv");
                        AddDefaultColumn(filePath, resultOffCutOptimizationSettingDto, isCsvContainParam);
                        var b_filePath2 = Path.Combine(backupsOptimizeQueueCsvFileDir, randomNumber + "_T.csv");
                        FileHelper.CopyFile(filePath, b_filePath2);
                        optimizePlanNo = randomNumber;
                        #endregion
                    }
                    else
                    {
                        // Single-file route. Default columns are added in place before the "_T"
                        // backup is copied, so the backup already contains them, unlike in the
                        // main route below.
                        filePath = Path.Combine(_csvFilePath, manualOptimizeModels.FirstOrDefault().CsvFileName + ".csv");
                        #region 添加默认列   

                        AddDefaultColumn(filePath, resultOffCutOptimizationSettingDto, isCsvContainParam);

                        var b_filePath = Path.Combine(backupsOptimizeQueueCsvFileDir, manualOptimizeModels.FirstOrDefault().CsvFileName + "_T.csv");
                        FileHelper.CopyFile(filePath, b_filePath);

                        #endregion

                        optimizePlanNo = manualOptimizeModels.FirstOrDefault().CsvFileName;
                    }
                    
                    // Reads the patch rows using the import column definitions. The header flag
                    // tells the reader whether the first data row is a title row.
                    var patchList = CSVFileHelper.OpenOptimizationTypePatchCsvQueue(filePath, importFileSettingDetails, resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader, isCsvContainParam);

                    // Resets the supplement status of boards under this plan number before the
                    // abnormal-part optimization runs.
                    await _boardAppService.UpdateSupplementNoBoardsStatusAsync(optimizePlanNo);
                    // The factory is read again because it may have changed in the dialog; the
                    // earlier lookup only prefilled it.
                    var fCodeLookUpEditVaule = _csvOptimizeDialog.FCodeLookUpEdit.EditValue.ToString();
                    factoryData = (_csvOptimizeDialog.FCodeLookUpEdit.Properties.DataSource as List<Fentavan.SplitOrder.Factorys.FactoryDto>).Find(t => t.FCode == fCodeLookUpEditVaule);
                    // DealAbnormalPartOptimize is async void, so this call returns at its first
                    // await and the handler then reaches the return below. Its result and any
                    // exception it throws are not observed here.
                    DealAbnormalPartOptimize(optimizePlanNo, filePath, patchList, resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath, importFileSettingDetails, resultOffCutOptimizationSettingDto, factoryData);
                }
                // Patch mode ends here whether the dialog was confirmed or cancelled.
                return;
            }
            if (_csvOptimizeDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    #region 初始化参数
                    // A blank or whitespace-only plan number stops the run before any file is
                    // touched.
                    if (_csvOptimizeDialog.PlanNoTextEdit.EditValue != null && string.IsNullOrWhiteSpace(_csvOptimizeDialog.PlanNoTextEdit.EditValue.ToString()))
                    {
                        XtraMessageBox.Show(L["Optimization::InputPlanNoHint"], L["iShare::Actions"]);
                        return;
                    }
                    // Fetches the enabled optimize settings for this machine's IP and keeps the
                    // first one whose IsEnable is true. Without one, there is no optimizer path,
                    // saw path or user-name path to work with, so the run stops.
                    var optimizeSettingResult = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput
                    {
                        IpAddress = _ip,
                        IsEnable = true
                    });
                    var optimizeSettingDto = optimizeSettingResult.Items.Where(t => t.IsEnable).FirstOrDefault();
                    if (optimizeSettingDto == null)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(L["Optimization::OptimizationImportFileIsNull"], L["iShare::Actions"]);
                        return;
                    }
                    //默认系统设置
                    if (barCSVOptimizeSetting.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        var optimizeQueueResult = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput
                        {
                            MaxResultCount = 999,
                            IpAddress = _ip
                        });
                        var optimizeQueues = optimizeQueueResult.Items;

                        if (optimizeQueues.Count() > 0)
                        {
                            ToastNotificationsHelper.ShowNotification(L["Optimization::CSVOptimizationSettingOptimizeHint"], L["iShare::Notification"]);
                            return;
                        }

                        var cSVOptimizationSetting = await _optimizationSettingsAppService.GetCSVOptimizationSettingAsync();
                        if (cSVOptimizationSetting != null)
                        {
                            optimizeSettingDto.OptimizePath = cSVOptimizationSetting.OptimizePath;
                            optimizeSettingDto.CuttingRule = cSVOptimizationSetting.CuttingRule;
                            optimizeSettingDto.UserNamePath = cSVOptimizationSetting.UserNamePath;
                            optimizeSettingDto.OptimizeImportParameter = cSVOptimizationSetting.OptimizeImportParameter;
                            optimizeSettingDto.SawPath = cSVOptimizationSetting.SawPath;
                            // Only the exact text "CAD4" selects CAD4. Any other value, including
                            // null or "cad4", selects CAD5.
                            optimizeSettingDto.SawType = cSVOptimizationSetting.SawType == "CAD4" ? SawType.CAD4 : SawType.CAD5;
                            optimizeSettingDto.ExportMdb = cSVOptimizationSetting.ExportMdb;
                            optimizeSettingDto.ExportXlsx = cSVOptimizationSetting.ExportXlsx;
                            optimizeSettingDto.ExportXls = cSVOptimizationSetting.ExportXls;
                            optimizeSettingDto.IsDeleteMdbFile = cSVOptimizationSetting.IsDeleteMdbFile;
                            optimizeSettingDto.IsDockMaterial = cSVOptimizationSetting.IsDockMaterial;
                        }

                    }
                    var cSVImportFileSettingResult = await _csvImportFileSettingAppService.GetListAsync(new GetCSVImportFileSettingsInput());
                    // Maps the CSV import file settings to view models.
                    // ReadCSVWriteProductionBatchAsync uses them to interpret each file.
                    var ImportFileSettings = _objectMapper.Map<IReadOnlyList<Fentavan.Optimization.CSVImportFileSettings.CSVImportFileSettingDto>, List<ImportFileSettingViewModel>>(cSVImportFileSettingResult.Items);
                    // The wait form opens here. Later early exits generally close it before
                    // showing a message box, so the box is not hidden behind it.
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption(L["Optimization::CSVOptimizeHint"]);
                    factoryData = (_csvOptimizeDialog.FCodeLookUpEdit.Properties.DataSource as List<Fentavan.SplitOrder.Factorys.FactoryDto>).Find(t => t.FCode == _csvOptimizeDialog.FCodeLookUpEdit.EditValue.ToString());
                    // These values are read after the dialog closes. A null EditValue makes
                    // ToString throw, and the catch below then restores the backup and shows the
                    // message.
                    var partOptParamCode = _csvOptimizeDialog.PartOptParamCodeLookUpEdit.EditValue.ToString();
                    var partSawParamCode = _csvOptimizeDialog.PartSawParamCodeLookUpEdit.EditValue.ToString();
                    optimizePlanNo = _csvOptimizeDialog.PlanNoTextEdit.EditValue.ToString();
                    // Starts as two nulls. Both branches below replace it with four header lines
                    // (plan number, optimization parameter code, saw parameter code and cutting
                    // rule), which SaveCsvQueue writes into the optimizer input and
                    // DealCustomOptimizationAsync receives.
                    string[] strLines = new string[2];
                    #endregion

                    #region 开始优化
                    // Non-combined route, one file. The production batch is written from the CSV
                    // first, and a failure stops the run before the file is changed.
                    // DealCsvFileStatus then runs, the "_T" backup is taken, and the table is
                    // re-saved under the plan number, which equals the file name because the plan
                    // box is locked. Default columns are added, and a ".csv" backup is copied
                    // afterwards.
                    if (!resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsCombineCsv)
                    {
                        List<DataTable> dataTables = new List<DataTable>();
                        if (manualOptimizeModels.FirstOrDefault() != null)
                        {
                            filePath = Path.Combine(_csvFilePath, manualOptimizeModels.FirstOrDefault().CsvFileName + ".csv");
                            var rest = await _csvOptimizationService.ReadCSVWriteProductionBatchAsync(ImportFileSettings, filePath, isCsvContainParam);
                            if (rest.ResultType != OperationResultType.Success)
                            {
                                splashScreenManager1.CloseWaitForm();
                                XtraMessageBox.Show(rest.Message);
                                return;
                            }
                            _csvOptimizationService.DealCsvFileStatus(filePath);
                            // The "_T" copy is taken before default columns are added, so
                            // DeavRecoveryFile later restores the file without them.
                            var b_filePath2 = Path.Combine(backupsOptimizeQueueCsvFileDir, manualOptimizeModels.FirstOrDefault().CsvFileName + "_T.csv");
                            FileHelper.CopyFile(filePath, b_filePath2);
                            var combineDataTable = CSVFileHelper.OpenManualOptimizeCombineCsv(filePath, resultOffCutOptimizationSettingDto, false, isCsvContainParam);
                            dataTables.Add(combineDataTable);
                            CSVFileHelper.SaveManualOptimizeCsv(dataTables, optimizePlanNo, _csvFilePath, resultOffCutOptimizationSettingDto);
                            // The plan number is reset to the file name, so every later path, log
                            // and board lookup uses the file name in this route.
                            optimizePlanNo = manualOptimizeModels.FirstOrDefault().CsvFileName;
                            strLines = new string[] { optimizePlanNo, partOptParamCode, partSawParamCode, optimizeSettingDto.CuttingRule };
                            var b_filePath = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + ".csv");
                            #region 添加默认列   
                            AddDefaultColumn(filePath, resultOffCutOptimizationSettingDto, isCsvContainParam);
                            #endregion
                            FileHelper.CopyFile(filePath, b_filePath);
                        }
                    }
                    else
                    {
                        // Combined route. The first loop validates every file and writes its
                        // production batch, and any failure stops the run before a source is
                        // deleted. The second loop reads each file into a table and deletes it.
                        // The merged table is saved as "<plan>.csv", backed up as "_T" before
                        // default columns are added and as ".csv" after.
                        List<DataTable> dataTables = new List<DataTable>();
                        foreach (var item in manualOptimizeModels)
                        {
                            filePath = Path.Combine(_csvFilePath, item.CsvFileName + ".csv");
                            // In this route DealCsvFileStatus runs before the production batch is
                            // written, the reverse of the single-file route above.
                            _csvOptimizationService.DealCsvFileStatus(filePath);
                            var rest = await _csvOptimizationService.ReadCSVWriteProductionBatchAsync(ImportFileSettings, filePath, isCsvContainParam);
                            if (rest.ResultType != OperationResultType.Success)
                            {
                                splashScreenManager1.CloseWaitForm();
                                XtraMessageBox.Show(rest.Message);
                                return;
                            }
                        }
                        foreach (var item in manualOptimizeModels)
                        {
                            filePath = Path.Combine(_csvFilePath, item.CsvFileName + ".csv");
                            var combineDataTable = CSVFileHelper.OpenManualOptimizeCombineCsv(filePath, resultOffCutOptimizationSettingDto, false, isCsvContainParam);
                            dataTables.Add(combineDataTable);
                            if (File.Exists(filePath))
                            {
                                File.Delete(filePath);
                            }
                        }
                        strLines = new string[] { optimizePlanNo, partOptParamCode, partSawParamCode, optimizeSettingDto.CuttingRule };
                        CSVFileHelper.SaveManualOptimizeCsv(dataTables, optimizePlanNo, _csvFilePath, resultOffCutOptimizationSettingDto);
                        filePath = Path.Combine(_csvFilePath, optimizePlanNo + ".csv");

                        var b_filePath2 = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_T.csv");
                        FileHelper.CopyFile(filePath, b_filePath2);

                        var c_filePath2 = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + ".csv");
                        #region 添加默认列   
                        AddDefaultColumn(filePath, resultOffCutOptimizationSettingDto, isCsvContainParam);
                        #endregion
                        FileHelper.CopyFile(filePath, c_filePath2);
                    }

                    //是否超出字段长度
                    if (Encoding.Default.GetBytes(optimizePlanNo).Length > 50)
                    {
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(L["Optimization::CSVNameLengthHint"], L["iShare::Actions"]);
                        return;
                    }

                    //优化方案是否已存在库存
                    var boardPageResult = await _boardAppService.GetListAsync(new GetBoardsInput
                    {
                        PlanNo = optimizePlanNo,
                        BoardsStatus = Fentavan.Optimization.Boards.BoardsStatus.BoardsStock
                    });
                    if (boardPageResult.Items.Count() > 0)
                    {
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(L["ProductionScheduling::OMS:CurrPlanInStoreOffCutOptimizeHint"], L["iShare::Actions"]);
                        return;
                    }

                    // The import definition must contain a column named "material". Its
                    // ColumnIndex selects the CSV column holding each part's material code.
                    var materialSetting = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "material");
                    if (materialSetting == null)
                    {
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(L["Optimization::ImportFileSettingNoMaterial"], L["iShare::Actions"]);
                        return;
                    }
                    List<string> matId_List = new List<string>();

                    var csvDataTable = CSVFileHelper.OpenManualOptimizeCsv(filePath, resultOffCutOptimizationSettingDto);

                    // DataTable.Columns with an int index throws IndexOutOfRangeException when the
                    // index is past the last column, rather than returning null. The catch below
                    // reports that case as an invalid CSV file.
                    var materialColumn = csvDataTable.Columns[materialSetting.ColumnIndex];
                    if (materialColumn == null)
                    {
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"], L["iShare::Actions"]);
                        return;
                    }
                    foreach (DataRow row in csvDataTable.Rows)
                    {
                        matId_List.Add(row[materialColumn.ColumnName].ToString());
                    }
                    // Duplicates are removed. For example, rows with materials A, A, B give [A,
                    // B]. The list is used for the stock import and for the offcut reuse dialog.
                    matId_List = matId_List.Distinct().ToList();

                    // The shared static list is reset so that the codes written to the plan's
                    // ".txt" file come only from this run.
                    CSVOptimizationService.optimizationBoardCodes = new List<string>();

                    // Optimize board records for the plan must already exist; the rows read from
                    // the CSV earlier in this handler are expected to have created them. With
                    // none, the run falls to the "lack optimize data" branch at the end, which
                    // restores the backup.
                    Volo.Abp.Application.Dtos.PagedResultDto<CSVOptimizeBoardDto> optimizeBoardsResult = await _optimizeBoardAppService.GetListAsync(new GetCSVOptimizeBoardsInput()
                    {
                        PlanNo = optimizePlanNo
                    });
                    #region  Foeach2
                    if (optimizeBoardsResult.Items.Count() > 0)
                    {
                        // The static flag is set to true while records exist and false otherwise.
                        // The flag is shared with the CSVOptimizationService type.
                        CSVOptimizationService.isOptimizationing = true;
                        // Offcut reuse selection applies only to the normal optimization type with
                        // the reuse option on. The dialog is shown only if it finds candidate
                        // boards for these materials, and cancelling it ends the run without
                        // restoring the backup.
                        if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ReuseOptimizationSelectOffcut
                            && resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeNormal")
                        {
                            if (!splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.ShowWaitForm();
                            }
                            splashScreenManager1.SetWaitFormDescription(L["Optimization::PervOptimizationOffcutHint"]);
                            _csvReuseOptimizationSelectOffcutDialog.boardsMaterialCodes = matId_List;
                            var currBoardViewModels = await _csvReuseOptimizationSelectOffcutDialog.ReloadAsync(optimizePlanNo);
                            if (currBoardViewModels.Count() > 0)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                if (_csvReuseOptimizationSelectOffcutDialog.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }

                            }
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            if (!Directory.Exists(optimizCsvBoardsMaterialCodeFileDir))
                            {
                                //create
                                Directory.CreateDirectory(optimizCsvBoardsMaterialCodeFileDir);
                            }
                            // The material-code file is written whenever this block runs, even if
                            // the dialog had no candidates and was not shown.
                            File.WriteAllText(Path.Combine(optimizCsvBoardsMaterialCodeFileDir, optimizePlanNo + ".txt"), CSVOptimizationService.optimizationBoardCodes.JoinAsString(","));
                        }

                        // Clears earlier results for both the main plan and its "_C" tail plan.
                        // Records are filtered again by exact PlanNo before deletion, because the
                        // query filter may match more than the two names.
                        await _boardAppService.UpdateSupplementNoBoardsStatusAsync(optimizePlanNo);
                        await _boardAppService.UpdateSupplementNoBoardsStatusAsync(optimizePlanNo + "_C");
                        var row = optimizeBoardsResult.Items.Where(t => t.PlanNo == optimizePlanNo).ToList();
                        var tailBoardrow = optimizeBoardsResult.Items.Where(t => t.PlanNo == optimizePlanNo + "_C").ToList();
                        var rows = row.Concat(tailBoardrow);
                        foreach (var item in rows)
                        {
                            await _optimizeBoardAppService.DeleteAsync(item.Id);
                        }
                    }
                    else
                    {
                        CSVOptimizationService.isOptimizationing = false;
                    }
                    #endregion

                    #region Foeach3
                    // Writes the table back to the working CSV with the four header lines on top.
                    // This is the file the optimizer reads.
                    CSVFileHelper.SaveCsvQueue(csvDataTable, filePath, strLines);
                    #endregion

                    // Reset before the optimizer stage so that only a restore during this run
                    // keeps the working CSV from being deleted.
                    _isFileRecovered = false;
                    var fillPath = filePath;
                    var result = new OperationResult(OperationResultType.Success);
                    // Reads the optimizer configuration from the user-name path. The version is
                    // shown in the wait-form caption, and the dictionary supplies the export and
                    // stock folders. A missing key makes the indexer throw, and the generic catch
                    // below restores the backup.
                    var optimizeConfiguration = new OptimizeConfiguration(optimizeSettingDto.UserNamePath);
                    var version = optimizeConfiguration.CRVersion;
                    Dictionary<string, string> datas = optimizeConfiguration.ReadConfigurationFile();
                    // The run proceeds only with a file path, a ReadFileCount result above 3 for
                    // the CSV, and a non-empty configuration. Otherwise it falls to the "lack
                    // optimize data" message and the backup is restored.
                    if (!string.IsNullOrEmpty(fillPath) && FileHelper.ReadFileCount(fillPath) > 3 && datas.Count > 0)
                    {
                        var sysexppath = datas["SYSEXPPATH"];
                        string stockPath = datas["SYSSTOCKPATH"];
                        // An empty stock path falls back to SYSLIBPATH. If that is also empty, or
                        // the folder does not exist, the run stops with the path in the message.
                        if (string.IsNullOrEmpty(stockPath))
                        {
                            stockPath = datas["SYSLIBPATH"];
                        }

                        if (string.IsNullOrEmpty(stockPath) || !DirectoryHelper.IsExistDirectory(stockPath))
                        {
                            result.ResultType = OperationResultType.Warning;
                            splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(String.Format(L["Optimization::CRSystemParametersPath"], stockPath), L["iShare::Actions"]);
                            DeavRecoveryFile(optimizePlanNo);
                            return;
                        }
                        // The export path and the system export path are the same configured
                        // folder. The main result database is expected there as "<plan>.mdb".
                        var exportPath = sysexppath;
                        var filename = Path.Combine(exportPath, optimizePlanNo + ".mdb");
                        // Main optimizer pass. The last argument is false, so a stock import may
                        // run first if IsDockMaterial is set.
                        result = await CutRiteOptimizeAsync(version, fillPath, exportPath, stockPath, sysexppath, matId_List, optimizePlanNo, partSawParamCode, partOptParamCode, filename, new OptimizeQueueDto { PlanNo = optimizePlanNo }, optimizeSettingDto, resultOffCutOptimizationSettingDto, importFileSettingDetails, factoryData,false);
                        if (result.ResultType == OperationResultType.Success)
                        {
                            // Decides whether a second "_C" tail pass runs. It also later gates
                            // the tail log and the tail saw split. Non-tail optimization types set
                            // it to false.
                            var isCROptimize = true;
                            var result_W = await _cSVOptimizeBatchBrowsesAppService.GetListAsync(new GetCSVOptimizeBatchBrowsesInput()
                            {
                                PlanNo = optimizePlanNo,
                            });
                            var code = result_W.Items.FirstOrDefault();
                            if(code!=null)
                            {
                                optimizePartCount = code.PartQtys.Value;
                            }
                            else
                            {
                                optimizePartCount = 0;
                            }
                            
                            #region 尾料板逻辑
                            //优先尾料板与正常优化结果对比
                            if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom" ||
                                         resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
                            {
                                // The tail step reads the "_T" backup, the copy taken before
                                // default columns were added, rather than the rewritten working
                                // CSV.
                                var csvFileName = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_T.csv");
                                if (!splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.ShowWaitForm();
                                }
                                splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                                splashScreenManager1.SetWaitFormDescription(L["Optimization::DealCustomOptimizationHint"]);
                                // Interpreting the result: Error restores and stops. Success with
                                // null Data means no tail pass. Any other result is expected to
                                // carry an OptimizeTransomBoardViewModel, whose nesting result
                                // drives the branches below.
                                var customResult = await _csvOptimizationService.DealCustomOptimizationAsync(csvFileName, strLines, stockPath, exportPath, optimizePlanNo, "", "", partOptParamCode, resultOffCutOptimizationSettingDto, importFileSettingDetails, OptimizeCallType.CSV, factoryData.FCode, false);
                                if (customResult.ResultType == OperationResultType.Error)
                                {
                                    if (splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                    }
                                    DeavRecoveryFile(optimizePlanNo);
                                    XtraMessageBox.Show(customResult.Message, L["iShare::Actions"]);
                                    return;
                                }
                                else if (customResult.ResultType == OperationResultType.Success && customResult.Data == null)
                                {
                                    isCROptimize = false;
                                }
                                else
                                {
                                    var resultDic = ((OptimizeTransomBoardViewModel)customResult.Data).ResultNestingEntityDIC;
                                    // In the Transom mode a Query result asks the user whether to
                                    // use tail boards. The message is formatted with the count of
                                    // tail parts and the count of parts left unused.
                                    if (customResult.ResultType == OperationResultType.Query && resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom")
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                        if (XtraMessageBox.Show(String.Format(L["Optimization::OMS:IsUseBoard"], ((OptimizeTransomBoardViewModel)customResult.Data).TransomProductionBatchDetailPartList.Count, resultDic.unUsedParts.Count), L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // "Yes": the unused-part nesting is applied to the
                                            // stock. A failure restores the backup and stops;
                                            // otherwise isCROptimize stays true and the tail pass
                                            // runs.
                                            var useBoardResult = await _csvOptimizationService.DetalUseBoardAsync(stockPath, resultDic,
                                                resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, factoryData == null ? "" : factoryData.FCode);
                                            if (useBoardResult.ResultType != OperationResultType.Success)
                                            {
                                                if (splashScreenManager1.IsSplashFormVisible)
                                                {
                                                    splashScreenManager1.CloseWaitForm();
                                                }
                                                DeavRecoveryFile(optimizePlanNo);
                                                XtraMessageBox.Show(useBoardResult.Message, L["iShare::Actions"]);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            //写系统导入文件_W.csv
                                            var noUseBoardResult = await _csvOptimizationService.DetalNoUseBoardAsync(stockPath, resultDic);
                                            if (noUseBoardResult.ResultType == OperationResultType.Error)
                                            {
                                                if (splashScreenManager1.IsSplashFormVisible)
                                                {
                                                    splashScreenManager1.CloseWaitForm();
                                                }
                                                DeavRecoveryFile(optimizePlanNo);
                                                XtraMessageBox.Show(noUseBoardResult.Message, L["iShare::Actions"]);
                                                return;
                                            }
                                            //将没有尾料板排的板件存入优化队列，生成NO文件.
                                            DataTable dt_Entity_W = CSVFileHelper.OpenCSV(Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_W.csv"), true);
                                            List<System.Data.DataRow> dataRows_ = new List<System.Data.DataRow>();
                                            var unUsedParts = resultDic.unUsedParts;
                                            // The unused parts no longer count toward this run.
                                            // For example, 120 parts with 8 unused gives 112.
                                            optimizePartCount = optimizePartCount - unUsedParts.Count();
                                            // After the removals below, dt_Entity_W keeps only the
                                            // rows whose barcode is among the unused parts.
                                            for (var i = 0; i < dt_Entity_W.Rows.Count; i++)
                                            {
                                                var _barcode = dt_Entity_W.Rows[i][dt_Entity_W.Columns.Count - 1].ToString();
                                                var row = unUsedParts.FirstOrDefault(t => t.Barcode == _barcode);
                                                if (row == null)
                                                {
                                                    dataRows_.Add(dt_Entity_W.Rows[i]);
                                                }
                                            }
                                            List<DataRow> dataRows = new List<System.Data.DataRow>();
                                            // A second copy is loaded from the same "_W.csv", so
                                            // row i matches in both tables. This copy keeps only
                                            // the rows not in the unused set.
                                            DataTable entity_W_2 = CSVFileHelper.OpenCSV(Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_W.csv"), true);
                                            for (var i = 0; i < entity_W_2.Rows.Count; i++)
                                            {
                                                var _barcode = dt_Entity_W.Rows[i][dt_Entity_W.Columns.Count - 1].ToString();
                                                var row = unUsedParts.FirstOrDefault(t => t.Barcode == _barcode);
                                                if (row != null)
                                                {
                                                    dataRows.Add(entity_W_2.Rows[i]);
                                                }
                                            }
                                            if (dataRows_.Count > 0)
                                            {
                                                foreach (var itme in dataRows_)
                                                {
                                                    dt_Entity_W.Rows.Remove(itme);
                                                }
                                            }
                                            if (dataRows.Count > 0)
                                            {
                                                foreach (var item in dataRows)
                                                {
                                                    entity_W_2.Rows.Remove(item);
                                                }

                                                // With a header row configured, the first remaining
                                                // row of the tail table is also dropped. This
                                                // happens only when some unused rows were removed.
                                                if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader)
                                                {
                                                    if (entity_W_2.Rows.Count > 0)
                                                    {
                                                        entity_W_2.Rows.RemoveAt(0);
                                                    }
                                                }
                                            }

                                            // An empty NoOptimizationPartPath setting sends the
                                            // "_N.csv" file to the backup folder instead.
                                            var fill = Path.Combine(string.IsNullOrEmpty(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath) ? backupsOptimizeQueueCsvFileDir :  resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.NoOptimizationPartPath, optimizePlanNo + "_N.csv");
                                            CSVFileHelper.SaveCSV(dt_Entity_W, fill, null, resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.CsvIsTableHeader);
                                            var optimizeQueueDtoReuslts = CSVFileHelper.OpenBackCsvQueue(fill, resultOffCutOptimizationSettingDto, importFileSettingDetails);
                                            var partQtys = Convert.ToInt32(optimizeQueueDtoReuslts.Select(r => r.Cnt).Sum());

                                            var newCSV_CFile = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_C.csv");
                                            CSVFileHelper.SaveCsvQueue(entity_W_2, newCSV_CFile, strLines);

                                            // If no rows remain for the tail table, there is
                                            // nothing for a second pass, so it is skipped.
                                            if (entity_W_2.Rows.Count == 0)
                                            {
                                                isCROptimize = false;
                                            }
                                        }
                                    }
                                    else if (customResult.ResultType == OperationResultType.Query && resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
                                    {
                                        var matNames = resultDic.unUsedParts.Select(t => t.MatName).Distinct().ToList();
                                        if (resultDic.ResultEitiesDic.Keys.Except(matNames).Count() == 0)
                                        {
                                            isCROptimize = false;
                                        }
                                        else if (resultDic.unUsedParts.Count() > 0)
                                        {
                                            if (((OptimizeTransomBoardViewModel)customResult.Data).TransomProductionBatchDetailPartCount > 0)
                                            {
                                                if (resultDic.ResultEitiesDic.Select(t => t.Value).Select(t => t.Count).Sum() > 0)
                                                {
                                                    await _csvOptimizationService.DetalUseBoard2Async(stockPath, resultDic,
                                                        resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, factoryData == null ? "" : factoryData.FCode);
                                                }
                                                else
                                                {
                                                    isCROptimize = false;
                                                }
                                            }
                                            else
                                            {
                                                isCROptimize = false;
                                            }
                                        }
                                        else if (resultDic.unUsedParts.Count() == 0 && ((OptimizeTransomBoardViewModel)customResult.Data).TransomProductionBatchDetailPartCount > 0)
                                        {
                                            // When nothing is unused, the main saw file is
                                            // deleted. Its folder name is the part of the plan
                                            // number before the first "_" if the plan contains
                                            // "_C"; for example, "P1_C" gives "P1".
                                            var sawFolderName = optimizePlanNo.Contains("_C") ? optimizePlanNo.Split('_')[0] : optimizePlanNo;
                                            var sawFileName = Path.Combine(exportPath, sawFolderName + ".saw");
                                            if (File.Exists(sawFileName))
                                            {
                                                File.Delete(sawFileName);
                                            }
                                        }
                                    }
                                    else if (customResult.ResultType == OperationResultType.DataError || customResult.ResultType == OperationResultType.QueryNull)
                                    {
                                        isCROptimize = false;
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        DeavRecoveryFile(optimizePlanNo);
                                        XtraMessageBox.Show(customResult.Message, L["iShare::Actions"]);
                                        return;
                                    }
                                    else
                                    {
                                        isCROptimize = true;
                                    }
                                    #region 尾料板优化
                                    // Tail pass on the backup folder's "<plan>_C.csv" under the
                                    // plan name "<plan>_C". It uses isTransomOptimize true, which
                                    // skips the stock import.
                                    if (isCROptimize)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        var tailBoardCSVFileName = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_C.csv");
                                        var tailBoardFilename = Path.Combine(exportPath, optimizePlanNo + "_C.mdb");
                                        result = await CutRiteOptimizeAsync(version, tailBoardCSVFileName, exportPath, stockPath, sysexppath, matId_List, optimizePlanNo + "_C", partSawParamCode, partOptParamCode, tailBoardFilename, new OptimizeQueueDto { PlanNo = optimizePlanNo + "_C" }, optimizeSettingDto, resultOffCutOptimizationSettingDto, importFileSettingDetails, factoryData,true);
                                        if (result.ResultType != OperationResultType.Success)
                                        {
                                            if (splashScreenManager1.IsSplashFormVisible)
                                            {
                                                splashScreenManager1.CloseWaitForm();
                                            }
                                            DeavRecoveryFile(optimizePlanNo);
                                            XtraMessageBox.Show(result.Message);
                                            return;
                                        }
                                    }
                                    #endregion
                                }

                            }
                            else
                            {
                                isCROptimize = false;
                            }
                            #endregion
                            #region 板材出库
                            // Export stage. It runs only when the last optimizer result was
                            // Success, otherwise the backup is restored and the result message is
                            // shown.
                            if (result.ResultType == OperationResultType.Success)
                            {
                                if (!splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.ShowWaitForm();
                                }
                                splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                                splashScreenManager1.SetWaitFormDescription(L["Optimization::OutPutCutRiteOptimizeFileHint"]);
                                #region 生成切割图片数据包
                                // The output step either creates a saw subfolder per plan or
                                // writes into the saw root, matching how the saw paths are built
                                // later in this handler and in DealSplitSawFileAsync.
                                if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                {
                                    OptimizeHelper.OutPutCutRiteOptimizeFile(optimizePlanNo, sysexppath, resultOffCutOptimizationSettingDto, true, optimizeSettingDto.IsDeleteMdbFile);
                                }
                                else
                                {
                                    OptimizeHelper.OutPutCutRiteOptimizeFileNotGenerateSawFolder(optimizePlanNo, sysexppath, resultOffCutOptimizationSettingDto, true, optimizeSettingDto.IsDeleteMdbFile);
                                }
                                // The per-plan folder under the export path, holding the moved
                                // result files, is passed on for the saw picture handling.
                                var mdbsFolder = Path.Combine(sysexppath, optimizePlanNo);
                                _csvOptimizationService.DealSawPictureBrowseType(mdbsFolder);
                                #endregion

                                #region 获取表组件物料信息
                                splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                                splashScreenManager1.SetWaitFormDescription(L["Optimization::CheckOptimizedDataHint"]);
                                // In Transom modes, the tail result database
                                // "<export>/<plan>/<plan>_C.mdb" is verified when it exists. A
                                // failed check writes a Failure log, restores the backup and
                                // stops.
                                if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom" ||
                                        resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
                                {
                                    filename = Path.Combine(exportPath, optimizePlanNo, optimizePlanNo + "_C.mdb");
                                    if (File.Exists(filename))
                                    {
                                        var verificationOptimizedResult = _csvOptimizationService.VerificationOptimizedData(filename);
                                        if (verificationOptimizedResult.ResultType != OperationResultType.Success)
                                        {
                                            if (splashScreenManager1.IsSplashFormVisible)
                                            {
                                                splashScreenManager1.CloseWaitForm();
                                            }
                                            await _csvOptimizationService.WriteOptimizeLogAsync(optimizePlanNo, partSawParamCode, partOptParamCode, verificationOptimizedResult.Message, "Failure", resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                                            DeavRecoveryFile(optimizePlanNo);
                                            XtraMessageBox.Show(verificationOptimizedResult.Message);
                                            return;
                                        }
                                    }
                                }

                                #endregion

                                #region 导出领料单
                                // Requisition rows under either the main or the "_C" plan trigger
                                // one export. A failed export is tried once more, and a second
                                // failure stops the run with its message. With no rows, only a
                                // toast is shown.
                                var result_OffCutMaterialRequisition = await _boardAppService.GetOffCutMaterialRequisitionAsync(optimizePlanNo);
                                var result_OffCutMaterialRequisition_C = await _boardAppService.GetOffCutMaterialRequisitionAsync(optimizePlanNo + "_C");
                                if (result_OffCutMaterialRequisition.Count > 0 || result_OffCutMaterialRequisition_C.Count > 0)
                                {
                                    var resulmtMaterial = await ExportOffCutMaterialRequisitionAsync(optimizePlanNo, resultOffCutOptimizationSettingDto);
                                    if (resulmtMaterial.ResultType != OperationResultType.Success)
                                    {
                                        resulmtMaterial = await ExportOffCutMaterialRequisitionAsync(optimizePlanNo, resultOffCutOptimizationSettingDto);
                                        if (resulmtMaterial.ResultType != OperationResultType.Success)
                                        {
                                            if (splashScreenManager1.IsSplashFormVisible)
                                            {
                                                splashScreenManager1.CloseWaitForm();
                                            }
                                            XtraMessageBox.Show(resulmtMaterial.Message, L["iShare::Actions"]);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    if (splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                    }
                                    ToastNotificationsHelper.ShowNotification(string.Format(L["Optimization::ExportOffCutMaterialRequisitionHint"], optimizePlanNo), L["iShare::Notification"]);
                                }
                                #endregion

                                #region 首次出库的话则生成板料报表
                                // Only boards of type BoardsNew under exactly this plan count as a
                                // first outbound. When there are any, the board report export is
                                // tried up to eleven times in all (one call plus ten retries)
                                // before the run stops with its message.
                                var boardFirstOutResult = await _optimizeBoardAppService.GetListAsync(new GetCSVOptimizeBoardsInput { PlanNo = optimizePlanNo, MaxResultCount = 999 });
                                boardFirstOutResult.Items = boardFirstOutResult.Items.Where(t => t.PlanNo == optimizePlanNo && t.BoardsType == (int)Fentavan.Optimization.Boards.BoardsType.BoardsNew).ToList();
                                if (boardFirstOutResult.Items.Count > 0)
                                {
                                    var resultBoardReport = await _csvOptimizationService.ExportBoardReportAsync(optimizePlanNo, resultOffCutOptimizationSettingDto);
                                    if (resultBoardReport.ResultType != OperationResultType.Success)
                                    {
                                        for (var i = 0; i < 10; i++)
                                        {
                                            resultBoardReport = await _csvOptimizationService.ExportBoardReportAsync(optimizePlanNo, resultOffCutOptimizationSettingDto);
                                            if (resultBoardReport.ResultType == OperationResultType.Success)
                                            {
                                                break;
                                            }
                                        }
                                        if (resultBoardReport.ResultType != OperationResultType.Success)
                                        {
                                            if (splashScreenManager1.IsSplashFormVisible)
                                            {
                                                splashScreenManager1.CloseWaitForm();
                                            }
                                            XtraMessageBox.Show(resultBoardReport.Message, L["iShare::Actions"]);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    if (splashScreenManager1.IsSplashFormVisible)
                                    {
                                        splashScreenManager1.CloseWaitForm();
                                    }
                                    ToastNotificationsHelper.ShowNotification(string.Format(L["Optimization::ExportBoardReportHint"], optimizePlanNo), L["iShare::Notification"]);
                                }
                                #endregion

                                #region 写优化日志
                                // The tail log is written before the main log, and only when a
                                // tail pass ran. Its part quantity is the sum of Cnt over
                                // "<plan>_W.csv".
                                if (isCROptimize)
                                {
                                    var optimizePlanNo_C = optimizePlanNo + "_C";
                                    var tailCsvOptimizeLogDto = await _csvOptimizationService.WriteOptimizeLogAsync(optimizePlanNo_C, partSawParamCode, partOptParamCode, result.Message, "Success", resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                                    if (tailCsvOptimizeLogDto != null)
                                    {
                                        #region 尾料板更新Saw
                                        var tail_optimizeQueueDtoReuslts = CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_W.csv"), resultOffCutOptimizationSettingDto, importFileSettingDetails);
                                        var tail_partQtys = Convert.ToInt32(tail_optimizeQueueDtoReuslts.Select(t => t.Cnt).Sum());

                                        var sawFilePath = Path.Combine(optimizeSettingDto.SawPath, optimizePlanNo_C + ".saw");
                                        var mdbsPath = Path.Combine(sysexppath, optimizePlanNo);
                                        if (!File.Exists(sawFilePath))
                                        {
                                            sawFilePath = Path.Combine(mdbsPath, optimizePlanNo_C + ".saw");
                                        }
                                        // The saw file read for the batch browse follows the
                                        // saw-folder setting: "<SawFilePath>/<plan>/<plan>_C.saw"
                                        // with a folder, or "<SawFilePath>/<plan>_C.saw" without
                                        // one.
                                        if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                        {
                                            sawFilePath = Path.Combine(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizePlanNo_C + ".saw");
                                        }
                                        else
                                        {
                                            sawFilePath = Path.Combine(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo_C + ".saw");
                                        }
                                        if (File.Exists(sawFilePath))
                                        {
                                            // Only a DataError result restores the backup and
                                            // stops; other non-success results from the saw read
                                            // do not stop the run.
                                            var sawResult = await _csvOptimizationService.ReadSawAddBatchBrowseAsync(tailCsvOptimizeLogDto, sawFilePath, tail_partQtys, optimizePartCount);
                                            if (sawResult.ResultType == OperationResultType.DataError)
                                            {
                                                DeavRecoveryFile(optimizePlanNo);
                                                XtraMessageBox.Show(sawResult.Message, L["iShare::Actions"]);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // When the saw file is missing, the log entry is still
                                            // closed, with an end time and a hint message, so it
                                            // is not left open.
                                            tailCsvOptimizeLogDto.EndTime = DateTime.Now;
                                            tailCsvOptimizeLogDto.ExceptionMsg = L["Optimization::ReadSawAddBatchBrowseHint"];
                                            var updateLogDto = _objectMapper.Map<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>(tailCsvOptimizeLogDto);
                                            await _optimizeLogAppService.UpdateAsync(tailCsvOptimizeLogDto.Id, updateLogDto);
                                        }
                                        #endregion
                                    }
                                }

                                // Main log. Its part quantity is the sum of Cnt over the "_T"
                                // backup, the pre-default-column copy of the input.
                                var csvOptimizeLogDto = await _csvOptimizationService.WriteOptimizeLogAsync(optimizePlanNo, partSawParamCode, partOptParamCode, result.Message, "Success", resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                                if (csvOptimizeLogDto != null)
                                {
                                    var optimizeQueueDtoReuslts = CSVFileHelper.OpenBackCsvQueue(Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_T.csv"), resultOffCutOptimizationSettingDto, importFileSettingDetails);
                                    var partQtys = Convert.ToInt32(optimizeQueueDtoReuslts.Select(t => t.Cnt).Sum());

                                    var sawFilePath = Path.Combine(optimizeSettingDto.SawPath, optimizePlanNo + ".saw");
                                    var mdbsPath = Path.Combine(sysexppath, optimizePlanNo);
                                    if (!File.Exists(sawFilePath))
                                    {
                                        sawFilePath = Path.Combine(mdbsPath, optimizePlanNo + ".saw");
                                    }
                                    if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                                    {
                                        sawFilePath = Path.Combine(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo, optimizePlanNo + ".saw");
                                    }
                                    else
                                    {
                                        sawFilePath = Path.Combine(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo + ".saw");
                                    }
                                    if (File.Exists(sawFilePath))
                                    {
                                        var sawResult = await _csvOptimizationService.ReadSawAddBatchBrowseAsync(csvOptimizeLogDto, sawFilePath, partQtys, optimizePartCount);
                                        if (sawResult.ResultType == OperationResultType.DataError)
                                        {
                                            DeavRecoveryFile(optimizePlanNo);
                                            XtraMessageBox.Show(sawResult.Message, L["iShare::Actions"]);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        csvOptimizeLogDto.EndTime = DateTime.Now;
                                        csvOptimizeLogDto.ExceptionMsg = L["Optimization::ReadSawAddBatchBrowseHint"];
                                        var updateLogDto = _objectMapper.Map<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>(csvOptimizeLogDto);
                                        await _optimizeLogAppService.UpdateAsync(csvOptimizeLogDto.Id, updateLogDto);
                                    }
                                }

                                #endregion
                                
                                #region 处理 saw 板件EntityName 以及切割记录数
                                if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom" ||
                                        resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
                                {
                                    // After a tail run, tail modes split the "_C" saw file, stored
                                    // in the main plan's folder, before the main saw file is split.
                                    if (isCROptimize)
                                    {
                                        // In tail modes, after a tail pass, the "_C" saw file
                                        // stored under the main plan's folder is split before the
                                        // main one.
                                        await DealSplitSawFileAsync(optimizePlanNo, optimizePlanNo + "_C", resultOffCutOptimizationSettingDto, optimizeSettingDto, sysexppath, exportPath, csvOptimizeLogDto);
                                    }
                                }

                                #endregion
                                #region 板材优化成功
                                var mdbFile = Path.Combine(exportPath, optimizePlanNo, optimizePlanNo + ".mdb");
                                // Splits the main saw file. A missing saw file restores the backup
                                // through DeavRecoveryFile, so the working CSV is then kept below.
                                await DealSplitSawFileAsync(optimizePlanNo, optimizePlanNo, resultOffCutOptimizationSettingDto, optimizeSettingDto, sysexppath, exportPath, csvOptimizeLogDto, mdbFile);
                                
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                ToastNotificationsHelper.ShowNotification(result.Message, L["iShare::Notification"]);
                                #endregion


                            }
                            else
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                DeavRecoveryFile(optimizePlanNo);
                                XtraMessageBox.Show(result.Message, L["iShare::Actions"]);
                            }
                            #endregion
                            // Deletes the working CSV only if no restore happened during this run.
                            // For example, after a successful run whose saw file was missing, the
                            // restored file stays.
                            if (!_isFileRecovered && File.Exists(filePath))
                            {
                                File.Delete(filePath);
                            }
                            
                            // The grid is reloaded so that deleted or restored files are shown as
                            // they now are.
                            await LoadManualOptimizeCsvFile();
                            return;
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            DeavRecoveryFile(optimizePlanNo);
                            XtraMessageBox.Show(result.Message);
                            return;
                        }
                    }
                    else
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        DeavRecoveryFile(optimizePlanNo);
                        XtraMessageBox.Show($"{L["Optimization::OMS:CsvLackOptimizeData"]}", L["iShare::Actions"]);
                        return;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // An out-of-range index, for example a material ColumnIndex past the last CSV
                    // column, is reported as an invalid file together with the stack trace. In
                    // both catch branches the backup is restored first.
                    if (ex is IndexOutOfRangeException)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        DeavRecoveryFile(optimizePlanNo);
                        XtraMessageBox.Show(L["Optimization::CSVCheckFileValidity"] + ex.StackTrace, L["iShare::Actions"]);
                        return;
                    }
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    DeavRecoveryFile(optimizePlanNo);
                    XtraMessageBox.Show(ex.FormatMessage(), L["iShare::Actions"]);
                }
            }
        }

        /// <summary>
        /// Copies "&lt;backup&gt;/&lt;plan&gt;_T.csv" to "&lt;csvFolder&gt;/&lt;plan&gt;.csv" and
        /// sets _isFileRecovered. In the combined route the backup is of the merged file, so the
        /// merged CSV comes back, not the original separate files.
        /// </summary>
        private void DeavRecoveryFile(string optimizePlanNo)
        {
            var _b_filePath = Path.Combine(backupsOptimizeQueueCsvFileDir, optimizePlanNo + "_T.csv");
            var _filePath = Path.Combine(_csvFilePath, optimizePlanNo + ".csv");
            FileHelper.CopyFile(_b_filePath, _filePath);
            _isFileRecovered = true;
            ToastNotificationsHelper.ShowNotification(String.Format(L["Optimization::CSVRecoveryFileHint"], optimizePlanNo), L["iShare::Notification"]);
        }

        /// <summary>
        /// optimizePlanNoPath names the saw subfolder and the CSV to restore, and optimizePlanNo is
        /// the saw file stem. For example, ("P1", "P1_C") with saw folders resolves
        /// "&lt;SawFilePath&gt;/P1/P1_C.saw". A missing file closes the log with a hint and
        /// restores "P1.csv".
        /// </summary>
        private async Task DealSplitSawFileAsync(string optimizePlanNoPath, string optimizePlanNo, Fentavan.Optimization.Settings.OffCutOptimizationSettingDto resultOffCutOptimizationSettingDto, Fentavan.ProductionScheduling.OptimizeSettings.OptimizeSettingDto optimizeSettingDto, string sysexppath, string exportPath, CSVOptimizeLogDto csvOptimizeLogDto, string mdbFile = "")
        {
                var sawFilePath = string.Empty;
                if (resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsGenerateSawFolder)
                {
                    sawFilePath = Path.Combine(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNoPath, optimizePlanNo + ".saw");
                }
                else
                {
                    sawFilePath = Path.Combine(resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, optimizePlanNo + ".saw");
                }
                if (File.Exists(sawFilePath))
                {
                    await _csvOptimizationService.OptimizeCompleteSawSplitByMaterial(sawFilePath);
                }
                else
                {
                    //没有拆分SAW文件，生成存当前优化记录
                    csvOptimizeLogDto.EndTime = DateTime.Now;
                    csvOptimizeLogDto.ExceptionMsg = L["Optimization::DealNotSplitSawFileHint"];
                    var updateLogDto = _objectMapper.Map<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>(csvOptimizeLogDto);
                    // The restore happens before the log update is awaited, so the CSV is back
                    // even if the update fails.
                    DeavRecoveryFile(optimizePlanNoPath);
                    await _optimizeLogAppService.UpdateAsync(csvOptimizeLogDto.Id, updateLogDto);
                }

        }
        /// <summary>
        /// Rewrites the CSV in place: it is read with the default columns applied and saved to the
        /// same path. Callers take the "_T" backup before or after this depending on the route.
        /// </summary>
        public void AddDefaultColumn(string csvFilePath, Fentavan.Optimization.Settings.OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isCsvContainParam)
        {
            var dataTable = CSVFileHelper.OpenDefaultColumnManualOptimizeCsv(csvFilePath, offCutOptimizationSettingDto, isCsvContainParam);
            var manualOptimizeModel = new List<DataTable>() { dataTable };
            CSVFileHelper.SaveDefaultColumnManualOptimizeCsv(manualOptimizeModel, csvFilePath, offCutOptimizationSettingDto);
        }
        /// <summary>
        /// Runs one optimizer pass for planNo and post-processes its result. Steps: an optional
        /// stock import, deleting the old result database, running the optimizer with the
        /// configured minute timeout, checking that the database and saw files exist, moving the
        /// output and writing the work-order and batch material data. Warning results from the
        /// stock import or the optimizer write a Failure log and return at once; other non-success
        /// results get their Failure log at the end.
        /// </summary>
        private async Task<OperationResult> CutRiteOptimizeAsync(int cutRiteVersion, string newcsvFile_Path, string exportPath, string stockPath, string sysexportPath, List<string> matId_List, string planNo, string partSawParamCode, string partOptParamCode, string filename, OptimizeQueueDto optimizeQueueDto, Fentavan.ProductionScheduling.OptimizeSettings.OptimizeSettingDto optimizeSettingDto, Fentavan.Optimization.Settings.OffCutOptimizationSettingDto offCutOptimizationSettingDto, List<ImportFileSettingDetailDto> importFileSettingDetailDtos, Fentavan.SplitOrder.Factorys.FactoryDto factoryDto, bool isTransomOptimize = false)
        {
            var result = new OperationResult(OperationResultType.Success);

            #region 物料入冲裁
            // The stock import runs only for the main pass with IsDockMaterial set; the tail pass
            // reuses the stock prepared by the main pass.
            if (optimizeSettingDto.IsDockMaterial && !isTransomOptimize)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                    splashScreenManager1.SetWaitFormDescription(L["Optimization::WriteCutRiteBoardHint"]);
                }
                result = await _csvOptimizationService.ImportMaterialStockAsync(stockPath, matId_List, optimizeQueueDto.PlanNo, new List<Fentavan.ProductionScheduling.ProductionBatchDetailParts.ProductionBatchDetailPartDto>(), importFileSettingDetailDtos, factoryDto, OptimizeCallType.CSV, false, false);
                if (result.ResultType == OperationResultType.Warning)
                {
                    await _csvOptimizationService.WriteOptimizeLogAsync(planNo, partSawParamCode, partOptParamCode, result.Message, "Failure", offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                    return result;
                }

            }
            #endregion

            #region 优化
            if (isTransomOptimize)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption(L["iShare::OMS:CutRiteOptimize"] + "(V" + cutRiteVersion + ")");
                    splashScreenManager1.SetWaitFormDescription(L["Optimization::OMS:TransomOptimize"]);
                }
            }
            else
            {
                splashScreenManager1.SetWaitFormCaption(L["iShare::OMS:CutRiteOptimize"] + "(V" + cutRiteVersion + ")");
                splashScreenManager1.SetWaitFormDescription(L["iShare::OMS:CutRiteOptimize"]);
            }

            // The optimizer writes its saw file to "<SawPath>/<planNo>.saw". Its existence is
            // checked below as proof the run produced output.
            string sawFile = Path.Combine(optimizeSettingDto.SawPath, planNo + ".saw");
            var optResult = new OptimizeResult(OptimizeResultType.Success);
            var MinuteTimeOut = offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.MinuteTimeOut;
            #region 优化
            // An old result database is deleted first, so the existence check below reflects this
            // run only.
            if (FileHelper.IsExistFile(filename))
            {
                FileHelper.DeleteFile(filename);
            }

            result = await _optimizationService.OptimizeCreateAsync(newcsvFile_Path, optimizeSettingDto, sawFile, MinuteTimeOut, false, "", null);
            if (result.ResultType == OperationResultType.Warning)
            {
                await _csvOptimizationService.WriteOptimizeLogAsync(planNo, partSawParamCode, partOptParamCode, result.Message, "Failure", offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
                return result;
            }
            else if (result.ResultType == OperationResultType.Error)
            {
                // An Error result from the optimizer is not returned here. It is turned into a
                // failed optimize result so that the export folder is cleaned below.
                optResult.ResultType = OptimizeResultType.Failed;
                optResult.Message = result.Message;
            }
            else
            {
                optResult.Message = result.Message;
            }

            #endregion

            if (Directory.Exists(exportPath))
            {
                if (optResult.ResultType == OptimizeResultType.Success)
                {
                    if (!FileHelper.IsExistFile(filename))
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = L["Optimization::MDBFileDataNotGenerated"];
                    }
                    else if (!FileHelper.IsExistFile(sawFile))
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = L["Optimization::SAWFileDataNotGenerated"];
                    }
                    else
                    {
                        
                        splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                        splashScreenManager1.SetWaitFormDescription(L["iShare::OMS:DealOptimizeResult"]);
                        OptimizeHelper.OutPutCutRiteOptimizeFile(planNo, sysexportPath, offCutOptimizationSettingDto, false, false);

                        // Plan numbers containing "_C" keep their database under the folder named
                        // by the text before the first "_C". For example, "P1_C" resolves to
                        // "<export>/P1/P1_C.mdb" and "P1" to "<export>/P1/P1.mdb".
                        filename = planNo.Contains("_C") ? Path.Combine(exportPath, planNo.Split("_C")[0]) : Path.Combine(exportPath, planNo);
                        filename = Path.Combine(filename, planNo + ".mdb");

                        // A Warning from either material step returns at once, without the Failure
                        // log written at the end of this method.
                        result = await _csvOptimizationService.CsvOptimizeWorkorderMaterialAsync(filename, partOptParamCode, planNo, offCutOptimizationSettingDto, "", 20, false);
                        if (result.ResultType == OperationResultType.Warning)
                        {
                            return result;
                        }

                        splashScreenManager1.SetWaitFormCaption(L["Optimization::BoardsStatus"]);
                        splashScreenManager1.SetWaitFormDescription(L["Optimization::HandleOffcutOptimizeData"]);

                        result = await _csvOptimizationService.OptimizeBatchMaterialAsync(filename, new CSVOptimizeQueueDto() { PlanNo = planNo }, partOptParamCode, factoryDto, offCutOptimizationSettingDto);
                        if (result.ResultType == OperationResultType.Warning)
                        {
                            return result;
                        }

                    }


                }
                else
                {
                    // A failure message containing that fixed phrase and no longer than 40
                    // characters is classed as Error; any other failure is a Warning. Either way
                    // every top-level file in the system export folder is then deleted.
                    if (optResult.Message.Contains("行动不成功") && optResult.Message.Length <= 40)
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Warning;
                        result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                    }
                    //清空优化明细文件
                    var files = Directory.GetFiles(sysexportPath);
                    foreach (var file in files)
                    {
                        if (File.Exists(file))
                        {
                            FileHelper.DeleteFile(file);
                        }
                    }
                }

                // Long messages are cut to 3900 characters before logging. For example, a
                // 5000-character message keeps its first 3900.
                if (result.Message.Length > 3900)
                {
                    result.Message = result.Message.Substring(0, 3900);
                }
            }
            else
            {
                // Without the export folder there is nothing to check, so the pass is reported as
                // a Warning asking for the export path.
                result.ResultType = OperationResultType.Warning;
                result.Message = L["Optimization::Settheoptimizedsoftwareexportpath"];
            }

            if (result.ResultType != OperationResultType.Success)
            {
                await _csvOptimizationService.WriteOptimizeLogAsync(planNo, partSawParamCode, partOptParamCode, result.Message, "Failure", offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
            }
            #endregion

            return result;
        }


        

        /// <summary>
        /// Patch-route optimizer. It checks the saw path setting, loads usable boards for the part
        /// materials, and confirms every material has a board. It then prepares a fresh
        /// "&lt;SawFilePath&gt;/&lt;supplementNo&gt;" folder and hands the mapped parts to the
        /// abnormal-part service. On success it writes work-order material, exports reports,
        /// deletes the source CSV, reloads the grid and logs Success; on failure it shows the
        /// message and logs Failure.
        /// </summary>
        public async void DealAbnormalPartOptimize(string supplementNo, string filePath, List<ImportFileColumnViewModel> listDto, string noOptimizationPartPath,
    List<ImportFileSettingDetailDto> importFileSettingDetailDtos, Fentavan.Optimization.Settings.OffCutOptimizationSettingDto offCutOptimizationSettingDto, Fentavan.SplitOrder.Factorys.FactoryDto factoryDto)
        {
            var optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            if (optimizationSetting == null)
            {
                XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"], L["iShare::Actions"]);
                return;
            }
            if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationPathSettingDto.SawFilePath))
            {
                XtraMessageBox.Show($"{L["ProductionScheduling::OMS:AbnormalPartFaildSawPathHint"]}", L["iShare::Actions"]);
                return;
            }
            List<string> matIds = new List<string>();
            matIds = listDto.Select(w => w.material).ToList();
            var orderIds = listDto.Where(t => !string.IsNullOrEmpty(t.OrderId)).Select(w => w.OrderId).Distinct().ToList();
            var matId_List = matIds.Distinct();
            // Empty strings, the literal text "null" and nulls are dropped, so parts without a
            // material do not trigger a missing-board error.
            matId_List = matId_List.Where(t => t != "" && t != "null" && t != null);

            List<Fentavan.DataCutting.Application.Contracts.MaterialDto> boardEntityList = new List<Fentavan.DataCutting.Application.Contracts.MaterialDto>();
            var boardInfoJson = string.Empty;
            // The board query is limited to the factory only when a factory code is set; otherwise
            // boards from any factory are returned.
            if (factoryDto != null && !string.IsNullOrWhiteSpace(factoryDto.FCode))
            {
                boardInfoJson = await _boardAppService.UseBoardsAsync(new Fentavan.Optimization.Boards.UseBoardsDto() { MatIds = matId_List.ToList(), FCode = factoryDto.FCode });
            }
            else
            {
                boardInfoJson = await _boardAppService.UseBoardsAsync(new Fentavan.Optimization.Boards.UseBoardsDto() { MatIds = matId_List.ToList() });
            }
            var boradsModels = JsonConvert.DeserializeObject<List<AbnormalPartBoardsViewModel>>(boardInfoJson);
            // With remnant use off, only new boards are kept and a toast tells the user. If
            // nothing is left, the run stops.
            if (!offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsRemainMaterial)
            {
                boradsModels = boradsModels.Where(t => t.BoardsType == (int)Fentavan.Optimization.Boards.BoardsType.BoardsNew).ToList();
                ToastNotificationsHelper.ShowNotification($"{L["Optimization::CSVPartOptimizeHint"]}", L["iShare::Notification"]);

            }
            if (boradsModels.Count <= 0)
            {
                XtraMessageBox.Show(L["iShare::OMS:AbnormalPartNoMat"],L["iShare::Actions"]);
                return;
            }
            _csvAbnormalPartOptimizeService.DealMaterialDtoMethod(boradsModels, boardEntityList);
            // A material counts as covered when its trimmed, upper-cased code contains some
            // board's trimmed, upper-cased MaterialsCode. For example, "MAT-01A" is covered by a
            // board "mat-01". Uncovered codes are listed, comma-terminated, in the message.
            var rowData = matId_List.Where(a => !boardEntityList.Exists(t => a.Trim().ToUpper().Contains(t.MaterialsCode.Trim().ToUpper()))).ToList();
            if (rowData.Count() > 0)
            {
                string _data = string.Empty;
                foreach (var item in rowData)
                {
                    _data += item + ",";
                }
                XtraMessageBox.Show(L["iShare::OMS:AbnormalPartNoMat"] + _data);
                return;
            }
            var filePathName = Path.Combine(optimizationSetting.OffCutOptimizationPathSettingDto.SawFilePath, supplementNo);
            // An existing output folder is deleted with all its contents and recreated only if the
            // user confirms. Answering No ends the run and leaves the folder as it was.
            if (!Directory.Exists(filePathName))
            {
                Directory.CreateDirectory(filePathName);
            }
            else
            {
                if (XtraMessageBox.Show(L["Optimization::FMS:RepetitionPartHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Directory.Delete(filePathName,true);
                    Directory.CreateDirectory(filePathName);
                }
                else
                {
                    return;
                }
            }
            var importDetailDto = new List<Fentavan.DataCutting.Application.Contracts.ImportFileDetailDto>();
            foreach (var s in listDto)
            {
                // Each row is mapped, LabelDemand is set from the second item of
                // CheckInfoProperties, the material is upper-cased (null stays null), and FileName
                // is set to the supplement number.
                var t = _objectMapper.Map<ImportFileColumnViewModel, Fentavan.DataCutting.Application.Contracts.ImportFileDetailDto>(s);
                var result = PropertyValueChecker.CheckInfoProperties(t);
                t.LabelDemand = result.Item2;
                t.Material = s.material?.ToUpper();
                t.FileName = supplementNo;
                importDetailDto.Add(t);
            }
            var cSVOptimizeBoardDtos = new List<CSVOptimizeBoardDto>();
            // The same board list instance is passed to OptimizeWorkorderMaterialAsync after the
            // call. Saw radius and off-cut size come from the setting fetched at the start of this
            // method, not from the caller's copy.
            var optimizeResult = await _csvAbnormalPartOptimizeService.CsvAbnormalPartOptimizeAsync(importDetailDto, boardEntityList, abnormalPartsLogDir, supplementNo, splashScreenManager1, factoryDto, cSVOptimizeBoardDtos, optimizationSetting.OffCutOptimizationPathSettingDto.SawFilePath, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.SawRadius, optimizationSetting.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.OffCutSize, orderIds, true);
            if (optimizeResult.ResultType == OperationResultType.Success)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }

                var ar = await _csvAbnormalPartOptimizeService.OptimizeWorkorderMaterialAsync(supplementNo, cSVOptimizeBoardDtos);
                if (ar.ResultType != OperationResultType.Success)
                {
                    XtraMessageBox.Show(ar.Message);
                    return;
                }

                // The requisition and board report results are not checked. Success is announced
                // and the source CSV is deleted regardless.
                var resultOut = await ExportOffCutMaterialRequisitionAsync(supplementNo, offCutOptimizationSettingDto);
                var resultBoardReport = await _csvOptimizationService.ExportBoardReportAsync(supplementNo, offCutOptimizationSettingDto);
                ToastNotificationsHelper.ShowNotification($"{L["Optimization::OffCutOptimizationSettings:OffCutOptimizationSuccess"]}", L["iShare::Notification"]);

                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                await LoadManualOptimizeCsvFile();

                await _csvOptimizationService.WriteOptimizeLogAsync(supplementNo, "", "", optimizeResult.Message, "Success", offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
            }
            else
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                XtraMessageBox.Show(optimizeResult.Message);
                await _csvOptimizationService.WriteOptimizeLogAsync(supplementNo, "", "", optimizeResult.Message, "Failure", offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, _ip);
            }

        }

        private static void DealEdge(Fentavan.Optimization.Settings.OffCutOptimizationSettingDto optimizationSetting, List<BoardEntity> boardEntityList)
        {
            foreach (var x in boardEntityList)
            {
                x.BlockEdgButton = optimizationSetting.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardBottomEdge;
                x.BlockEdgLeft = optimizationSetting.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardLeftEdge;
                x.BlockEdgRight = optimizationSetting.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardRightEdge;
                x.BlockEdgTop = optimizationSetting.OffCutOptimizationBaseSettingDto.GroupArithmeticDto.BoardTopEdge;
            }
        }

        /// <summary>
        /// In Transom modes the requisition report is keyed by "&lt;plan&gt;_C"; for example, "P1"
        /// queries "P1_C". In other modes the plan number is used as given.
        /// </summary>
        private async Task<OperationResult> ExportOffCutMaterialRequisitionAsync(string planNo, Fentavan.Optimization.Settings.OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            var result = new OperationResult(OperationResultType.Success);

            var _planNo = string.Empty;
            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom" ||
                    offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
            {
                _planNo = planNo + "_C";
            }
            else
            {
                _planNo = planNo;
            }

            var resultPagedResultDto = await _reportOutputLocalService.ReportOutputDataAsync("OffCutMaterialRequisition", "PlanNo", _planNo, "", "", "");
            return resultPagedResultDto;

        }
        private bool CheckTable(OleDbConnection conn, string tableName)
        {
            var result = conn.GetSchema("Tables").Select("TABLE_TYPE='TABLE' and TABLE_NAME='" + (tableName ?? string.Empty).Replace("'", "''") + "'");
            if (result.Length > 0)
            {
                return true;
            }

            return false;
        }

        private string CheckMultipTable(OleDbConnection conn, string cnString, string enString)
        {
            if (CheckTable(conn, cnString))
            {
                return "select * from {0}".FormatWith(cnString);
            }
            if (CheckTable(conn, enString))
            {
                return "select * from [{0}]".FormatWith(enString);
            }

            return string.Empty;
        }

        /// <summary>
        /// Deletes the checked CSV files from the configured folder; no backup is taken. A row that
        /// does not resolve to a view model cancels the whole delete, and nothing is removed.
        /// </summary>
        private void barDelete_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(_csvFilePath))
            {
                XtraMessageBox.Show(string.Format(L["ProductionScheduling::OptimizeQueues:NotCsvFilePath"], _csvFilePath), L["iShare::Actions"]);
                return;
            }
            List<CsvOptimizeViewModel> manualOptimizeModels = new List<CsvOptimizeViewModel>();
            var selectRows = gridView.GetSelectedRows();
            foreach (var item in selectRows)
            {
                CsvOptimizeViewModel csvOptimizeViewModel = gridView.GetRow(item) as CsvOptimizeViewModel;
                if (csvOptimizeViewModel == null)
                {
                    return;
                }
                manualOptimizeModels.Add(csvOptimizeViewModel);
            }

            if (manualOptimizeModels.Count == 0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }
            foreach (var x in manualOptimizeModels)
            {
                var filePath = Path.Combine(_csvFilePath, x.CsvFileName + ".csv");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            // The returned task is not awaited, so this handler returns while the grid reload
            // continues.
            LoadManualOptimizeCsvFile();
        }

        /// <summary>
        /// Re-captions every column from "ProductionScheduling::OMS:" plus its field name. This
        /// runs on each data-source assignment, so new columns get captions too.
        /// </summary>
        private void gridView_DataSourceChanged_1(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                item.Caption = L[$"ProductionScheduling::OMS:{item.FieldName}"];
            }
        }

        /// <summary>
        /// The model is read from the dialog's binding source whether or not the user confirmed.
        /// Only OK maps it to CSVOptimizeSettingDto and saves it; cancelling leaves the stored
        /// setting unchanged.
        /// </summary>
        private async void barCSVOptimizeSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var result = _cSVOptimizeSettingDialog.ShowDialog();
            var model = _cSVOptimizeSettingDialog.bindingSource1.DataSource as CSVOptimizeSettingViewModel;
            if (result == DialogResult.OK)
            {
                var cSVOptimizationSettingDto = _objectMapper.Map<CSVOptimizeSettingViewModel, CSVOptimizeSettingDto>(model);
                await _optimizationSettingsAppService.UpdateCSVOptimizationSettingAsync(cSVOptimizationSettingDto);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }
    }
}
