/*
 * Hosts a WinForms queue view for an optimization engine, built on DevExpress controls. The
 * constructor stores a large set of injected application services, builds the controls, hooks a
 * static job event when no CSV job delegate is registered, and then starts binding. When the
 * control's window handle is destroyed, the teardown handler kills related external processes if
 * an optimiser is running, stops the queue, clears the shared delegate, and stops and deletes the
 * scheduled job. Several pieces of state are shared beyond this instance through static members:
 * EngineOptimizationService.isJumpOut, AutoOptimizationQueueDelegate.CSVOptimizeJobAction and
 * EngineOptimizeJob.ExecuteEventAction.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Dtos;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.AutoOptimizationQueue;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.Jobs;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs;
using Fentavan.iShare.Client.Forms.Optimization.Services;
using Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineMultipleParameterResults;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EnginePriceSettings;
using Fentavan.Optimization.EnginePrioritySettingss;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.OutputAttachments;
using Fentavan.Optimization.OutputBatchBrowses;
using Fentavan.Optimization.OutputBoardResults;
using Fentavan.Optimization.OutputFillCParts;
using Fentavan.Optimization.OutputFillLongStrips;
using Fentavan.Optimization.OutputMaterialResults;
using Fentavan.Optimization.OutputPlates;
using Fentavan.Optimization.OutputRemainingMaterials;
using Fentavan.Optimization.OutputSawPictures;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.StackBrowseDataHS;
using Fentavan.Optimization.StackBrowses;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraLayout.Customization;
using Fentavan.CustomMenu.LicenseVersions;
using System.IO;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineQueueView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Injected services are readonly and set only in the constructor, so they cannot be
        /// swapped after the view is built.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        private readonly Core.Localizations.ILocalizationConfiguration L;
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly IEngineOptimizationService _engineOptimizationService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IOptimizeParamSettingsAppService _optimizeParamSettingsAppService;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IEngineCsvInformationsAppService _engineCsvInformationsAppService;
        private readonly IEngineCsvDetailPartsAppService _engineCsvDetailPartsAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;
        private readonly IEngineOptimizationResultsAppService _engineOptimizationResultsAppService;
        private readonly IStackBrowsesAppService _stackBrowsesAppService;
        private readonly IMaterialAppService _materialAppService;
        private readonly IBoardAppService _boardAppService;
        private readonly ILogFile _logFile;
        /// <summary>
        /// Public mutable flag that starts false; because it is a public field, other classes can
        /// read or change it directly.
        /// </summary>
        public bool _runningStatus = false;
        private readonly IEngineOptimizationBatchMaterialsAppService _engineOptimizationBatchMaterialsAppService;
        private readonly ICSVOptimizeBoardsAppService _cSVOptimizeBoardsAppService;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IStackBrowseDataHSAppService _stackBrowseDataHSAppService;
        private readonly IEnginePriceSettingsAppService _enginePriceSettingsApp;
        private readonly IEngineMultipleParameterResultsAppService _engineMultipleParameterResultsAppService;
        private readonly IEngineApsParameterSettingsAppService _engineApsParameterSettingsAppService;
        private readonly IEnginePrioritySettingssAppService _enginePrioritySettingssAppService;
        private readonly IOutputAttachmentsAppService _outputAttachmentsAppService;
        private readonly IOutputBatchBrowsesAppService _outputBatchBrowsesAppService;
        private readonly IOutputBoardResultsAppService _outputBoardResultsAppService;
        private readonly IOutputFillCPartsAppService _outputFillCPartsAppService;
        private readonly IOutputFillLongStripsAppService _outputFillLongStripsAppService;
        private readonly IOutputMaterialResultsAppService _outputMaterialResultsAppService;
        private readonly IOutputRemainingMaterialsAppService _outputRemainingMaterialsAppService;
        private readonly IOutputSawPicturesAppService _outputSawPicturesAppService;
        private readonly IOutputPlatesAppService _outputPlatesAppService;
        private readonly IEngineOptimizationDockingSettingsAppService _engineOptimizationDockingSettingsAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;


        /// <summary>
        /// Paging state for the main queue grid, created eagerly so it is never null before the
        /// first bind.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Separate paging state for the split-saw result browse tab, so paging one grid does not
        /// move the other.
        /// </summary>
        private PagedModel _pageSplitSawResultBrowses = new PagedModel();
        /// <summary>
        /// Both page configuration objects start as empty instances rather than null, so code
        /// reading them before a load sees default values.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto = new PageConfigurationDto();
        private PageConfigurationDto _pageConfigurationDto1 = new PageConfigurationDto();
        /// <summary>
        /// Created in the signaled state (true), so any thread waiting on it passes straight
        /// through until Reset is called.
        /// </summary>
        private ManualResetEvent _resetOptimizeQueueEvent = new ManualResetEvent(true);
        /// <summary>
        /// Resolves to a folder named OptimizeParamSettingLog under the application's base
        /// directory, fixed when the instance is created.
        /// </summary>
        public string optimizeParamSettingLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeParamSettingLog");
        /// <summary>
        /// The IP address is read once per instance at construction and not refreshed afterwards.
        /// </summary>
        private string _ip = CutRiteHelper.GetIpAddress();
        /// <summary>
        /// Starts as an empty list, so enumerating it before it is loaded yields nothing instead of
        /// throwing.
        /// </summary>
        private List<OptimizeParamSettingDto> optimizeParamSettingDtos = new List<OptimizeParamSettingDto>();
        /// <summary>
        /// Public handle to the queue worker thread; it is null until something assigns it.
        /// </summary>
        public Thread _queueThread;
        /// <summary>
        /// Stays null until assigned; the teardown handler reads its
        /// engineSetting.AlgorithmSelection.
        /// </summary>
        private OptimizationEngineSettingDto _optimizationEngineSettingDto;
        private OptimizationEngineSettingsDto _optimizationEngineSettingsDto;
        private List<EngineImportFileSettingDetailDto> _importFileSettingDetailDtos;
        private readonly SplitSawService _splitSawService;
        /// <summary>
        /// Job name and group together identify the scheduled job that teardown stops and deletes;
        /// both must match how the job was registered.
        /// </summary>
        private readonly string _jobName = "CSVoptimizeQuartz"; //Job名称
        private readonly string _jobGroup = "CSVquartzGroup"; //Group名称
        /// <summary>
        /// Starts false; the two flags below default to false as well until set.
        /// </summary>
        private bool _dratanorVirtualStorge = false;
        private bool _hasDRATANOR_Output;
        private bool _hasSplitSawSettings;
        private bool Loading;
        private decimal num1;
        private decimal num2;
        private decimal num3;
        private decimal num4;
        private decimal num5;

        /// <summary>
        /// Container for components that need disposal alongside the control, following the
        /// WinForms convention.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ribbon, grid, layout and tab fields stay null until InitializeComponent runs in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnStartOptimize;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnSync;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraBars.BarButtonItem barStopOptimize;
        private DevExpress.XtraBars.BarButtonItem barClear;
        private DevExpress.XtraBars.BarButtonItem barReSet;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn FileName;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizationType;
        private DevExpress.XtraGrid.Columns.GridColumn StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Alert control, available for pop-up notifications.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.BarEditItem barWorkstation;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraGrid.Columns.GridColumn Params;
        private DevExpress.XtraGrid.GridControl gridControl_optimizeHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OptimizeLog;
        private DevExpress.XtraTab.XtraTabPage SplitSawResultBrowses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem barTopUp;
        /// <summary>
        /// A WinForms timer raises its Tick event on the UI thread, so its handler can touch the
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Static ribbon items that can show counts as text, e.g. a current count beside a selected
        /// count.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem CurrCount;
        private DevExpress.XtraBars.BarStaticItem Num;
        private DevExpress.XtraBars.BarStaticItem SelectCount;
        private DevExpress.XtraBars.BarStaticItem Num2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn IpAddress;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        /// <summary>
        /// Ribbon check box item whose editor is repositoryItemCheckEdit1.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem IgnoreOptimization;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn AllocationNo;
        private DevExpress.XtraGrid.Columns.GridColumn PlanNo;

        /// <summary>
        /// Every dependency comes from the container; because the class is marked
        /// ITransientDependency, ABP hands out a new instance on each resolution, so each view gets
        /// its own fields and event hooks.
        /// </summary>
        public OptimizeEngineQueueView(IEngineOptimizationService engineOptimizationService, IObjectMapper objectMapper, Core.Localizations.ILocalizationConfiguration l, IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService, IEngineSettingsAppService optimizeSettingAppService, IPartOptParamsAppService partOptParamsAppService, IPartSawParamsAppService partSawParamsAppService, IReportOutputLocalService reportOutputLocalService, IApplicationConfigurationProvider applicationConfigurationProvider, IPageConfigurationAppService pageConfigurationAppService, IOptimizeParamSettingsAppService optimizeParamSettingsAppService, IScheduleCenter scheduleCenter, IAddDynamicButtonService addDynamicButtonService, IEngineCsvInformationsAppService engineCsvInformationsAppService, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IImportFileSettingAppService importFileSettingAppService, IEngineParameterSettingsAppService engineParameterSettingsAppService, IEngineOptimizationResultsAppService engineOptimizationResultsAppService, IMaterialAppService materialAppService, IBoardAppService boardAppService,
            IStackBrowsesAppService stackBrowsesAppService, ILogFile logFile, ICSVOptimizeBoardsAppService cSVOptimizeBoardsAppService, IOptimizationSettingsAppService optimizationSettingsAppService, SplitSawService splitSawService, IStackBrowseDataHSAppService stackBrowseDataHSAppService, IEnginePriceSettingsAppService enginePriceSettingsAppService, IEngineMultipleParameterResultsAppService engineMultipleParameterResultsAppService, IEngineApsParameterSettingsAppService engineApsParameterSettingsAppService,
            IEnginePrioritySettingssAppService enginePrioritySettingssAppService, IOutputAttachmentsAppService outputAttachmentsAppService, IOutputBatchBrowsesAppService outputBatchBrowsesAppService, IOutputBoardResultsAppService outputBoardResultsAppService, IOutputFillCPartsAppService outputFillCPartsAppService, IOutputFillLongStripsAppService outputFillLongStripsAppService, IOutputMaterialResultsAppService outputMaterialResultsAppService, IOutputRemainingMaterialsAppService outputRemainingMaterialsAppService, IOutputSawPicturesAppService outputSawPicturesAppService, IEngineOptimizationDockingSettingsAppService engineOptimizationDockingSettingsAppService
            , IOutputPlatesAppService outputPlatesAppService, ILicenseVersionsAppService licenseVersionsAppService)
        {
            // Plain field assignments; their order does not matter because none of them reads
            // another field.
            _licenseVersionsAppService = licenseVersionsAppService;
            _outputPlatesAppService = outputPlatesAppService;
            _outputAttachmentsAppService = outputAttachmentsAppService;
            _outputBatchBrowsesAppService = outputBatchBrowsesAppService;
            _outputBoardResultsAppService = outputBoardResultsAppService;
            _outputFillCPartsAppService = outputFillCPartsAppService;
            _outputFillLongStripsAppService = outputFillLongStripsAppService;
            _outputMaterialResultsAppService = outputMaterialResultsAppService;
            _outputRemainingMaterialsAppService = outputRemainingMaterialsAppService;
            _outputSawPicturesAppService = outputSawPicturesAppService;
            _engineMultipleParameterResultsAppService = engineMultipleParameterResultsAppService;
            _enginePriceSettingsApp = enginePriceSettingsAppService;
            _stackBrowseDataHSAppService = stackBrowseDataHSAppService;
            _splitSawService = splitSawService;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _cSVOptimizeBoardsAppService = cSVOptimizeBoardsAppService;
            _logFile = logFile;
            _engineOptimizationBatchMaterialsAppService = engineOptimizationBatchMaterialsAppService;
            _engineOptimizationResultsAppService = engineOptimizationResultsAppService;
            _engineParameterSettingsAppService = engineParameterSettingsAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _engineCsvDetailPartsAppService = engineCsvDetailPartsAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            _engineOptimizationService = engineOptimizationService;
            L = l;
            _optimizeSettingAppService = optimizeSettingAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _optimizeParamSettingsAppService = optimizeParamSettingsAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _scheduleCenter = scheduleCenter;
            _materialAppService = materialAppService;
            _boardAppService = boardAppService;
            _engineCsvInformationsAppService = engineCsvInformationsAppService;
            _stackBrowsesAppService = stackBrowsesAppService;

            _engineApsParameterSettingsAppService = engineApsParameterSettingsAppService;
            _enginePrioritySettingssAppService = enginePrioritySettingssAppService;
            _engineOptimizationDockingSettingsAppService = engineOptimizationDockingSettingsAppService;
            // Subscribed before the controls are built, so teardown runs whenever the handle goes
            // away, including when the control is disposed.
            this.HandleDestroyed += AutoOptimizationQueueView_HandleDestroyed;
            // Creates the controls; anything that touches grids or ribbon items must come after
            // this call.
            InitializeComponent();

            // Subscription to the static job event happens only while no CSV job delegate is
            // registered. Because the event is static, each instance created under that condition
            // adds its own handler, and the event keeps that instance reachable.
            if (AutoOptimizationQueueDelegate.CSVOptimizeJobAction == null)
            {
                EngineOptimizeJob.ExecuteEventAction += EngineOptimizeJob_ExecuteEvent1;
            }


            // Runs last so that the controls and all services are already in place.
            InitBindAsync();
        }
        /// <summary>
        /// Teardown is async void, so each await lets the rest run later on the UI context after
        /// the handle is gone, and the event source cannot observe its completion.
        /// </summary>
        private async void AutoOptimizationQueueView_HandleDestroyed(object sender, EventArgs e)
        {
            /* 判断优化器是否运行，如果运行先停止
            * 杀掉流程中有关的进程 
            */
            string[] _processNames = new[] { "import", "optimise", "batch", "schedule", "output", "report", "sawlink", "autopanelsizer" };
            // Takes one snapshot of all processes on the machine; processes that start later are
            // not considered.
            Process[] _processes = Process.GetProcesses();
            // The kill path runs only when an "optimise" or "autopanelsizer" process is present.
            // For example, if only "import" is running, the else branch just stops the queue, and
            // the import process is left alone.
            if (_processes.Select(n => n.ProcessName.ToLower()).ToList().Contains("optimise") ||
                _processes.Select(n => n.ProcessName.ToLower()).ToList().Contains("autopanelsizer"))
            {
                try
                {
                    // The inner try swallows per-process failures, such as a process that has
                    // already exited or cannot be accessed, so one failure does not stop the loop
                    // from killing the rest.
                    foreach (Process p in _processes)
                    {
                        try
                        {
                            // Lowercased and trimmed so the comparison with the name list ignores
                            // case and stray spaces.
                            var processName = p.ProcessName.ToLower().Trim();
                            if (_processNames.Contains(processName))
                            {
                                // For autopanelsizer, the queue is stopped before that process is
                                // killed. optimizeQueueStop can therefore run several times during
                                // one teardown, once per such process and again below for APS.
                                if (processName == "autopanelsizer")
                                {
                                    await optimizeQueueStop();
                                }
                                // Kill ends the process abruptly, without giving it a chance to
                                // close on its own.
                                p.Kill();
                            }
                        }
                        catch { }
                    }
                    // Sets a static flag shared by every user of EngineOptimizationService. It is
                    // set only after the kill loop, and only on this branch.
                    EngineOptimizationService.isJumpOut = true;
                    // With the APS algorithm selected, the queue is stopped once more. If the
                    // settings object or its engineSetting is null here, the exception is caught
                    // by the outer catch and shown to the user.
                    if (_optimizationEngineSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.Aps)
                    {
                        await optimizeQueueStop();
                    }
                }
                catch (Exception ex)
                {
                    // Any error from the kill path or the APS stop is reported in a modal message
                    // box, even though the control is being torn down.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // No optimiser is running, so only the queue is stopped and no processes are
                // killed.
                await optimizeQueueStop();
            }
            // Clearing the shared delegate means the next instance's constructor will see null and
            // subscribe to EngineOptimizeJob.ExecuteEventAction.
            if (AutoOptimizationQueueDelegate.CSVOptimizeJobAction != null)
            {
                AutoOptimizationQueueDelegate.CSVOptimizeJobAction = null;
            }
            // The job is stopped before it is deleted, both by the same name and group pair. These
            // two calls run on every teardown path, after the branch above has finished.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            await _scheduleCenter.DeleteJobAsync(_jobName, _jobGroup);
        }
    }
}
