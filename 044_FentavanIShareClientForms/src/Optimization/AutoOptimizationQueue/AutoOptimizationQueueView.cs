/*
 * Turns CSV and zip files dropped into configured folders into optimization queue entries for this
 * machine, shows the unfinished queue in a grid, and starts or stops a scheduled Quartz job that
 * does the optimizing. Start creates a background thread that loops through BindOptimizeQueue,
 * importing files and refreshing the grid, and registers the job with a JobDataMap of services and
 * settings. Stop closes a ManualResetEvent that holds that loop and stops the job. When the job
 * raises its event, CSVOptimizeJob_ExecuteEvent1 runs on the UI thread and exports the offcut
 * requisition and board reports for the finished plan. Queue reads, clears and resets are all
 * scoped by this machine's IP address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Jobs;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.CSVImportFileSettings;
using Fentavan.Optimization.BoardInOutBoundLogs;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.OptimizationQueues;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.Optimization.CSVMaterials;
using Quartz;
using Fentavan.Utility.Data;

namespace Fentavan.iShare.Client.Forms.Optimization.AutoOptimizationQueue
{
    public partial class AutoOptimizationQueueView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Services are injected through the constructor and never reassigned. Several of them are
        /// also handed to the scheduled job in btnStartOptimize_ItemClick.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;//优化设置
        private readonly ICSVOptimizeQueuesAppService _optimizeQueueAppService;
        private readonly ICSVOptimizeLogsAppService _optimizeLogAppService;//优化日志
        private readonly IBoardAppService _boardAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IMaterialAppService _materialAppService;
        private readonly IBoardInOutBoundLogsAppService _boardInOutBoundLogsAppService;
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        private readonly ICSVOptimizeBoardsAppService _optimizeBoardAppService;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly ICSVOptimizationService _optimizationService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        /// <summary>
        /// Checks permission policies in InitBindAsync and is passed to the job as
        /// "IApplicationConfigurationProvider".
        /// </summary>
        private readonly Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Saved grid layout for route "Optimization.AutoOptimizationQueue". It is loaded once in
        /// InitBindAsync and stays null when nothing is stored, which LoadLayoutString receives
        /// through the null-conditional access.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly ICSVImportFileSettingsAppService _csvImportFileSettingAppService;
        private readonly IAutoOptimizationQueueAppService _autoOptimizationAppService;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly ICSVOptimizeBatchBrowsesAppService _cSVOptimizeBatchBrowsesAppService;
        private readonly ICSVMaterialsAppService _cSVMaterialsAppService;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Loop flag for BindOptimizeQueue. It is set to true on the first Start click, and no code
        /// in this class sets it back to false.
        /// </summary>
        public bool _runningStatus;
        public bool _runningOptimizeQueueStatus;
        /// <summary>
        /// Only _queueThread is assigned in this class. It stays null until the first Start click,
        /// and that null check decides between creating the thread and signalling the event.
        /// </summary>
        public Thread _workThread;
        public Thread _queueThread;
        /// <summary>
        /// Offcut optimization settings. They are loaded in InitBindAsync and refreshed each time
        /// the job event fires. Their interval time sets both the loop sleep and the job interval.
        /// </summary>
        private OffCutOptimizationSettingDto _offCutOptimizationSettingDto;
        /// <summary>
        /// Optimize setting for this machine's IP. It stays null when InitBindAsync finds none, and
        /// it is passed to the job as "OptimizeSettingDto".
        /// </summary>
        private OptimizeSettingDto _optimizeSettingDto;
        /// <summary>
        /// Set by WriteAutoOptimizeQueueAsync from the configured parameter ids. The Start handler
        /// passes whatever value it holds at click time to the job.
        /// </summary>
        private PartOptParamDto _partOptParamDto;
        private PartSawParamDto _partSawParamDto;
        private readonly IOptimizeParamSettingsAppService _optimizeParamSettingsAppService;
        /// <summary>
        /// Created signalled. Besides here, it is only reset when multiple parameters are switched
        /// on but none are configured.
        /// </summary>
        private ManualResetEvent _resetEvent = new ManualResetEvent(true);
        /// <summary>
        /// Gate for the BindOptimizeQueue loop: signalled lets the loop run, reset makes it block
        /// in WaitOne. Start sets it, while Stop and the missing-parameter branch reset it.
        /// </summary>
        private ManualResetEvent _resetOptimizeQueueEvent = new ManualResetEvent(true);
        /// <summary>
        /// The backup folders sit under the application base directory. InitBindAsync creates the
        /// first five, and the Start handler creates backUpsOriginalOptimizeQueueCsvFileDir.
        /// </summary>
        public string backupsAutoNotOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoNotOptimizeQueueCsvFile");
        public string backupsAutoOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeQueueCsvFile");
        public string backupsAutoOptimizeFialQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeFialQueueCsvFile");
        public string backupsAutoOptimizeSuccessQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeSuccessQueueCsvFile");
        public string backUpsAutoOptimizeCheckCsvPartCountFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeCheckCsvPartCountFile");
        public string optimizeParamSettingLogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeParamSettingLog");
        /// <summary>
        /// Read once when the control is built. It scopes the queue listing, clear, reset and
        /// optimize-setting lookups to this machine, and each queued entry records it.
        /// </summary>
        private string _ip = IPScanner.GetIpAddress();
        /// <summary>
        /// Replaced on every WriteAutoOptimizeQueueAsync call with the enabled parameter sets.
        /// </summary>
        private List<OptimizeParamSettingDto> optimizeParamSettingDtos = new List<OptimizeParamSettingDto>();
        /// <summary>
        /// Job name and group are used together to add the Quartz job on Start and to stop it on
        /// Stop and when the handle is destroyed.
        /// </summary>
        private readonly string _jobName = "CSVoptimizeQuartz";
        private readonly string _jobGroup = "CSVquartzGroup";
        public string backUpsOriginalOptimizeQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsOriginalOptimizeQueueCsvFile");
        private static readonly object _lockObj = new object();
        private static readonly object _lockOptimizeObj = new object();

        public AutoOptimizationQueueView(IObjectMapper objectMapper, ILocalizationConfiguration l, IOptimizationSettingsAppService optimizationSettingsAppService, ICSVOptimizeQueuesAppService optimizeQueueAppService, IOptimizeSettingAppService optimizeSettingAppService, ICSVOptimizeLogsAppService optimizeLogAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IBoardAppService boardAppService, IJsonSerializer jsonSerializer, IMaterialAppService materialAppService, IBoardInOutBoundLogsAppService boardInOutBoundLogsAppService, IProductionBatchDetailPartAppService productionBatchDetailPartAppService, ICSVOptimizeBoardsAppService optimizeBoardAppService, IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IProductionBatchAppService productionBatchAppService, IPartOptParamsAppService partOptParamsAppService, IPartSawParamsAppService partSawParamsAppService, IFactoryAppService factoryAppService, ICSVOptimizationService optimizationService, IReportOutputLocalService reportOutputLocalService, Fentavan.IShare.Client.Core.ApplicationConfigurations.IApplicationConfigurationProvider applicationConfigurationProvider
            , IPageConfigurationAppService pageConfigurationAppService, ICSVImportFileSettingsAppService csvImportFileSettingAppService, ILicenseVersionsAppService licenseVersionsAppService, IAutoOptimizationQueueAppService autoOptimizationAppService, IOptimizeParamSettingsAppService optimizeParamSettingsAppService, ICSVOptimizeBatchBrowsesAppService cSVOptimizeBatchBrowsesAppService, ICSVMaterialsAppService cSVMaterialsAppService, IScheduleCenter scheduleCenter, IAddDynamicButtonService addDynamicButtonService
            )
        {
            // Dependencies are stored before InitializeComponent and InitBindAsync run, because
            // InitBindAsync uses them right away.
            _addDynamicButtonService = addDynamicButtonService;
            _autoOptimizationAppService = autoOptimizationAppService;
            _objectMapper = objectMapper;
            L = l;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _optimizeQueueAppService = optimizeQueueAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _optimizeLogAppService = optimizeLogAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _boardAppService = boardAppService;
            _jsonSerializer = jsonSerializer;
            _materialAppService = materialAppService;
            _boardInOutBoundLogsAppService = boardInOutBoundLogsAppService;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _optimizeBoardAppService = optimizeBoardAppService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _productionBatchAppService = productionBatchAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _factoryAppService = factoryAppService;
            _optimizationService = optimizationService;
            _reportOutputLocalService = reportOutputLocalService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _csvImportFileSettingAppService = csvImportFileSettingAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _optimizeParamSettingsAppService = optimizeParamSettingsAppService;
            _cSVOptimizeBatchBrowsesAppService = cSVOptimizeBatchBrowsesAppService;
            _cSVMaterialsAppService = cSVMaterialsAppService;
            _scheduleCenter = scheduleCenter; 

            // Hooked before the designer setup so that destroying the control always clears the
            // job delegate and stops the job.
            HandleDestroyed += AutoOptimizationQueueView_HandleDestroyed;

            // InitializeComponent must come first because InitBindAsync sets up the ribbon items
            // and the grid it creates. InitBindAsync is async void, so the constructor returns
            // before any of its awaited work finishes.
            InitializeComponent();
            InitBindAsync();
        }

        /// <summary>
        /// 除去Job中的Action事件委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void AutoOptimizationQueueView_HandleDestroyed(object sender, EventArgs e)
        {
            // Clears the static delegate and stops the scheduled job by its name and group, so the
            // job is no longer running once this control's window is gone.
            if (AutoOptimizationQueueDelegate.CSVOptimizeJobAction != null)
            {
                AutoOptimizationQueueDelegate.CSVOptimizeJobAction = null;
            }

            // Async void: any failure in StopJobAsync surfaces on the synchronization context
            // rather than to a caller.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private async void InitBindAsync()
        {
            // Each ribbon item gets its caption and image from a localization key before the
            // permission checks below decide whether it is visible.
            this.btnStartOptimize.InitImageAndLanguage("iShare::Permission:Start", L);
            this.barStopOptimize.InitImageAndLanguage("iShare::Permission:Stop", L);
            this.barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.barClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            this.barReSet.InitImageAndLanguage("iShare::Permission:Reset", L);
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            this.btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.barLayRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Adds the configured custom buttons to the ribbon page.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Each backup folder is created only if it is missing, so later copy calls into these
            // folders have an existing target directory.
            if (!Directory.Exists(this.backupsAutoOptimizeQueueCsvFileDir))
            {
                Directory.CreateDirectory(this.backupsAutoOptimizeQueueCsvFileDir);
            }
            if (!Directory.Exists(this.backupsAutoOptimizeFialQueueCsvFileDir))
            {
                Directory.CreateDirectory(this.backupsAutoOptimizeFialQueueCsvFileDir);
            }
            if (!Directory.Exists(this.backupsAutoOptimizeSuccessQueueCsvFileDir))
            {
                Directory.CreateDirectory(this.backupsAutoOptimizeSuccessQueueCsvFileDir);
            }
            if (!Directory.Exists(this.backupsAutoNotOptimizeQueueCsvFileDir))
            {
                Directory.CreateDirectory(this.backupsAutoNotOptimizeQueueCsvFileDir);
            }
            if (!Directory.Exists(this.backUpsAutoOptimizeCheckCsvPartCountFileDir))
            {
                Directory.CreateDirectory(this.backUpsAutoOptimizeCheckCsvPartCountFileDir);
            }


            // Stop starts out disabled and is enabled only by the Start handler.
            this.barStopOptimize.Enabled = false;
            // Each action button is shown only when its policy is granted; otherwise it is hidden
            // completely rather than disabled.
            btnStartOptimize.Visibility =  await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.AutoOptimizationQueue.StartOptimization")? BarItemVisibility.Always : BarItemVisibility.Never;
            barStopOptimize.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.AutoOptimizationQueue.StopOptimization")? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.AutoOptimizationQueue.Delete")? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barClear.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.AutoOptimizationQueue.Clear")? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barReSet.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.AutoOptimizationQueue.Reset")? BarItemVisibility.Always : BarItemVisibility.Never;
            // Fetched before the layout is applied below. The same route key is used when saving
            // and when restoring the layout.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.AutoOptimizationQueue");
            //异步获取数据
            ReloadAsync();
            // The job event handler is attached only while
            // AutoOptimizationQueueDelegate.CSVOptimizeJobAction is null.
            if (AutoOptimizationQueueDelegate.CSVOptimizeJobAction == null)
            {
                CSVOptimizeJob.ExecuteEventAction += CSVOptimizeJob_ExecuteEvent1;
            }
            // Applies the saved column layout after the grid's columns exist.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            // Needed before Start can be used, because the Start handler and the queue loop read
            // OptimizationIntervalTime from this object.
            this._offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            // Optimize settings are filtered by this machine's IP, and only the first match is
            // kept.
            var optimizeSetting = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput() { IpAddress = _ip });
            // With no setting for this IP, a message is shown and the method returns early,
            // leaving _optimizeSettingDto null.
            if (optimizeSetting.Items.Count() <= 0)
            {
                XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeSetting"], L["iShare::Actions"]);
                return;
            }
            this._optimizeSettingDto = optimizeSetting.Items.FirstOrDefault();
        }


        /// <summary>
        /// 数据更新委托方法
        /// </summary>
        /// <param name="data"></param>
        private void CSVOptimizeJob_ExecuteEvent1(CSVOptimizeQueueDto data)
        {
            // The job raises this event from outside the UI thread. BeginInvoke queues the work
            // onto the UI thread without waiting, and nothing runs at all when the control has no
            // window handle.
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(async () =>
                {
                    // Reduces a "_C" plan number to its base form, for example "P01_C" to "P01".
                    // Both variants are then checked below. Replace removes every "_C" in the
                    // string, not only a trailing one.
                    if (data.PlanNo.Contains("_C"))
                    {
                        data.PlanNo = data.PlanNo.Replace("_C", "");
                    }
                    // Settings are re-read so the exports and logs use the current automatic
                    // optimization type.
                    var offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync(); this._offCutOptimizationSettingDto = offCutOptimizationSettingDto;
                    // Requisition data is looked up for both the base plan and its "_C" variant. A
                    // requisition export happens when either one returns rows.
                    var result = await _boardAppService.GetOffCutMaterialRequisitionAsync(data.PlanNo);
                    var resultC = await _boardAppService.GetOffCutMaterialRequisitionAsync(data.PlanNo + "_C");
                    if (result.Count > 0 || resultC.Count > 0)
                    {
                        // If the first export does not report Success, it is attempted once more,
                        // and the message of that second attempt is written to the log under
                        // "OffCut".
                        var exportstatus = await ExportOffCutMaterialRequisitionAsync(data.PlanNo, this._offCutOptimizationSettingDto);
                        if (exportstatus.ResultType == OperationResultType.Success)
                        {

                        }
                        else
                        {
                            exportstatus = await ExportOffCutMaterialRequisitionAsync(data.PlanNo, this._offCutOptimizationSettingDto);
                        }

                        await _optimizationService.WriteOptimizeLogAsync(data.PlanNo, data.ImportPartSawParams, data.ImportPartOptParams, exportstatus.Message, "OffCut", this._offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType, _ip);
                    }
                    // Up to 999 optimized boards are fetched for the plan. Only boards whose
                    // PlanNo exactly equals the plan count toward deciding whether a board report
                    // is exported.
                    var boards = await _optimizeBoardAppService.GetListAsync(new GetCSVOptimizeBoardsInput()
                    {
                        PlanNo = data.PlanNo,
                        MaxResultCount = 999
                    });
                    if (boards.Items.Where(t => t.PlanNo == data.PlanNo).ToList().Count > 0)
                    {

                        // Exports the board report for the plan with the current settings.
                        var boardStatus = await _optimizationService.ExportBoardReportAsync(data.PlanNo, this._offCutOptimizationSettingDto);
                        if (boardStatus.ResultType == OperationResultType.Success)
                        {
                        }
                        else
                        {
                            for (int i = 0; i < 10; i++)
                            {
                                boardStatus = await _optimizationService.ExportBoardReportAsync(data.PlanNo, this._offCutOptimizationSettingDto);
                            }
                        }
                        // Logs the final board report result under "BoardReport" with the plan's
                        // saw and optimization parameters and this machine's IP.
                        await _optimizationService.WriteOptimizeLogAsync(data.PlanNo, data.ImportPartSawParams, data.ImportPartOptParams, boardStatus.Message, "BoardReport", this._offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType, _ip);
                    }
                }));
            }
        }

        /// <summary>
        /// 异步绑定数据
        /// </summary>
        /// <returns></returns>
        public async Task BindOptimizeQueue()
        {
            //优化队列
            while (_runningOptimizeQueueStatus)
            {
                // Each pass first imports any new files into the queue, then refreshes the grid,
                // then sleeps for the configured interval.
                await LoadOptimizeQueueAsync();
                // On the queue thread InvokeRequired is true, so the grid refresh is marshalled to
                // the UI thread. The pause point WaitOne is inside this branch.
                if (gridControl1.InvokeRequired)
                {
                    // The lambda uses the same filter and sort as ReloadAsync: up to 999 entries
                    // for this IP, finished ones left out, and jump-queue entries (priority 1)
                    // listed above normal ones (priority 0).
                    Action action = async () =>
                    {
                        var result = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput() { MaxResultCount = 999, IpAddress = _ip });
                        var dataSource = result.Items.Where(t => t.OptimizeStatus != Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.OptimizeSuccess);
                        this.gridControl1.DataSource = dataSource.OrderByDescending(t => t.Priority);
                    };
                    // Invoke returns as soon as the async lambda reaches its first await, so the
                    // grid may update after this thread has moved on to WaitOne.
                    Invoke(action);
                    _resetOptimizeQueueEvent.WaitOne();//等待信号到来
                }
                // The interval is in seconds. For example, an OptimizationIntervalTime of 30 makes
                // the thread sleep 30000 ms between passes.
                Thread.Sleep(_offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.OptimizationIntervalTime * 1000);
            }
        }

        /// <summary>
        /// 加载套料队列
        /// </summary>
        /// <returns></returns>
        public async Task LoadOptimizeQueueAsync()
        {
            // Settings are fetched on every pass, so changes to the folder paths take effect on
            // the next pass.
            var optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            //zip
            if (optimizationSetting != null && Directory.Exists(optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath))
            {
                try
                {
                    // Zip files in the automatic folder are unpacked into fill-queue data and then
                    // written out as automatic queue input. Any failure shows the innermost
                    // available message and clicks Stop, which pauses the loop and stops the job.
                    string[] files = Directory.GetFiles(optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath, "*.zip");
                    //解析并生成优化队列文件
                    await _optimizationService.UnZipBuildOptimizeFillQueue(files, true);
                    await _optimizationService.WriteAutoOptimizeQueueByFillQueue(optimizationSetting);
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        XtraMessageBox.Show(ex.InnerException.Message);
                    }
                    else
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    barStopOptimize.PerformClick();
                }
            }
            //队列，自动文件夹
            if (optimizationSetting != null && Directory.Exists(optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath))
            {
                //取出正常文件夹带PlanNo的csv
                string[] prefiles = Directory.GetFiles(optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath, "*.csv");
                // CSV files in the normal automatic folder are queued with priority 0.
                await WriteAutoOptimizeQueueAsync(optimizationSetting, prefiles, optimizationSetting.OffCutOptimizationPathSettingDto.AutoOptimizationPath, 0);
            }

            //插队文件夹
            if (optimizationSetting != null && Directory.Exists(optimizationSetting.OffCutOptimizationPathSettingDto.JumpQueuePath))
            {
                string[] prefiles = Directory.GetFiles(optimizationSetting.OffCutOptimizationPathSettingDto.JumpQueuePath, "*.csv");
                // CSV files in the jump-queue folder are queued with priority 1, which sorts them
                // to the top of the grid and shows them with the jump label.
                await WriteAutoOptimizeQueueAsync(optimizationSetting, prefiles, optimizationSetting.OffCutOptimizationPathSettingDto.JumpQueuePath, 1);
            }
        }

        /// <summary>
        /// 写入自动队列
        /// </summary>
        /// <param name="optimizationSetting"></param>
        /// <param name="files"></param>
        /// <returns></returns>
        private async Task WriteAutoOptimizeQueueAsync(OffCutOptimizationSettingDto optimizationSetting, string[] files, string sourceFileParam, int priority)
        {
            // Any exception shows its message and is rethrown to the caller, which is the queue
            // loop.
            try
            {
                // The configured optimization and saw parameter ids must be present. Each value is
                // passed to Guid.Parse, which throws for a string that is not a GUID; that lands
                // in the catch below.
                if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationParam))
                {
                    XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:NotOptimizeParams"], L["iShare::Actions"]);
                    return;
                }
                var partOptsetting = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput());
                this._partOptParamDto = partOptsetting.Items.FirstOrDefault(t => t.Id == Guid.Parse(optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationParam));
                if (string.IsNullOrEmpty(optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam))
                {
                    XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeParamsOne"], L["iShare::Actions"]);
                    return;
                }
                var partSawsetting = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput());
                this._partSawParamDto = partSawsetting.Items.FirstOrDefault(t => t.Id == Guid.Parse(optimizationSetting.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam));

                // Collects the entries for all files in this folder so that they are sent to the
                // queue service in one call at the end.
                List<LoadOptimizeQueuePlanNoDto> loadOptimizeQueuePlanNoDtos = new List<LoadOptimizeQueuePlanNoDto>();

                //--------每次入列的时候再更新一次
                var optimizeParamSettingsDtos = await _optimizeParamSettingsAppService.GetListAsync(new GetOptimizeParamSettingsInput() { IsEnable = true });
                // Refreshed on every call, so newly enabled parameter sets apply to the next batch
                // of files.
                this.optimizeParamSettingDtos = optimizeParamSettingsDtos.Items.ToList();
                foreach (var sourceFile in files)
                {
                    _optimizationService.DealCsvFileStatus(sourceFile);
                    // The plan number is the file name without its extension. For example,
                    // "…\A100.csv" gives "A100", and the path is rebuilt as folder plus
                    // "A100.csv".
                    var PlanNo = Path.GetFileNameWithoutExtension(sourceFile);

                    var sourceFilePath = Path.Combine(sourceFileParam, PlanNo + ".csv");

                    // In multiple-parameter mode, each file becomes one queue entry for each
                    // enabled parameter set.
                    if (optimizationSetting.OffCutOptimizationAutoSettingDto.IsMultipleParameters)
                    {
                        // With multiple parameters switched on but none enabled, the UI returns to
                        // the stopped state and both events are reset, so the queue loop blocks at
                        // its next WaitOne. The loop over files ends here, but entries collected
                        // so far are still submitted below.
                        if (optimizeParamSettingDtos.Count() == 0)
                        {
                            XtraMessageBox.Show(L["Optimization::NoSettingMultipleParameters"], L["iShare::Actions"]);
                            this.btnStartOptimize.Enabled = true;
                            this.barStopOptimize.Enabled = false;
                            //优化队列
                            this._resetEvent.Reset();
                            this._resetOptimizeQueueEvent.Reset();
                            break;
                        }
                        for (int i = 0; i < optimizeParamSettingDtos.Count; i++)
                        {
                            // An alias of "_" is replaced by the parameter set's index. For
                            // example, file "A100" with aliases "X" and "_" gives plans "A100-X"
                            // and "A100-1".
                            var anotherName = optimizeParamSettingDtos[i].AnotherName;
                            if (anotherName == "_")
                            {
                                anotherName = i.ToString();
                            }
                            loadOptimizeQueuePlanNoDtos.Add(new LoadOptimizeQueuePlanNoDto()
                            {
                                PlanNo = PlanNo + "-" + anotherName,
                                IP = _ip,
                                ImportPartOptParams = optimizeParamSettingDtos[i].OptParameters,
                                ImportPartSawParams = optimizeParamSettingDtos[i].SawParameters,
                                CuttingRule = optimizeParamSettingDtos[i].CuttingRule == "_" ? "" : optimizeParamSettingDtos[i].CuttingRule,
                                Priority = priority
                            });


                            //生成csv文件备份
                            var backupsFileParam = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, PlanNo + "-" + anotherName + ".csv");
                            var backupsNotOptimizeParam = Path.Combine(backupsAutoNotOptimizeQueueCsvFileDir, PlanNo + "-" + anotherName + ".csv");



                            // A copy of the source is made once per alias under the name plan plus
                            // alias with no separator, for example "A100X.csv". The backups below
                            // are taken from that copy.
                            var copySourceFilePath = Path.Combine(sourceFileParam, PlanNo + anotherName + ".csv");
                            if (!File.Exists(copySourceFilePath))
                            {
                                File.Copy(sourceFilePath, copySourceFilePath);
                            }

                            // The queue-folder backup is written only when it does not already
                            // exist. The not-optimized backup is passed through
                            // FileHelper.CopyFile with true on every pass.
                            if (!File.Exists(backupsFileParam))
                            {
                                FileHelper.CopyFile(copySourceFilePath, backupsFileParam);
                            }
                            FileHelper.CopyFile(copySourceFilePath, backupsNotOptimizeParam, true);
                        }

                        // The original CSV is deleted only after all of its parameter variants
                        // have been copied and backed up.
                        File.Delete(sourceFilePath);
                    }

                    else
                    {
                        // In single-parameter mode the file is queued once, using the codes of the
                        // parameter records looked up above.
                        loadOptimizeQueuePlanNoDtos.Add(new LoadOptimizeQueuePlanNoDto()
                        {
                            PlanNo = PlanNo,
                            IP = _ip,
                            ImportPartOptParams = this._partOptParamDto.PartOptParamCode,
                            ImportPartSawParams = this._partSawParamDto.PartSawParamCode,
                            Priority = priority
                        });

                        //生成csv文件备份
                        var backupsFileParam = Path.Combine(backupsAutoOptimizeQueueCsvFileDir, PlanNo + ".csv");
                        var backupsNotOptimizeParam = Path.Combine(backupsAutoNotOptimizeQueueCsvFileDir, PlanNo + ".csv");

                        // Both backups are copied from the source file. In this branch the source
                        // file itself is not deleted.
                        FileHelper.CopyFile(sourceFilePath, backupsFileParam);
                        FileHelper.CopyFile(sourceFilePath, backupsNotOptimizeParam, true);

                    }
                }
                // Sends every collected entry from this folder in one request, including an empty
                // list when the folder had no CSV files.
                await _optimizeQueueAppService.LoadOptimizeQueueAsync(new LoadOptimizeQueueDto()
                {
                    PlanNoDtos = loadOptimizeQueuePlanNoDtos
                });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, L["iShare::Actions"]);
                throw ex;
            }
        }

        /// <summary>
        /// 自动启动优化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnStartOptimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Swapping the enabled state prevents a second Start until Stop is pressed.
            this.btnStartOptimize.Enabled = false;
            this.barStopOptimize.Enabled = true;

            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(backUpsOriginalOptimizeQueueCsvFileDir);
            //优化队列
            if (_queueThread == null)
            {
                // The first click creates the background loop thread. Later clicks only signal the
                // event, which releases the same thread from WaitOne.
                this._runningOptimizeQueueStatus = true;
                this._queueThread = new Thread(async () =>
                {
                    await this.BindOptimizeQueue();
                });
                _queueThread.Start();
            }
            else
            {
                this._resetOptimizeQueueEvent.Set();
            }
            // The services and settings the job needs are passed under string keys.
            // _partOptParamDto and _optimizeSettingDto go in with whatever values they hold now,
            // which can be null.
            JobDataMap param = new JobDataMap();
            param.Add("IImportFileSettingDetailAppService", _importFileSettingDetailAppService);
            param.Add("IOptimizeSettingAppService", _optimizeSettingAppService);
            param.Add("IMaterialAppService", _materialAppService);
            param.Add("IBoardAppService", _boardAppService);
            param.Add("IObjectMapper", _objectMapper);
            param.Add("ICSVOptimizationService", _optimizationService);
            param.Add("OffCutOptimizationSettingDto", _offCutOptimizationSettingDto);
            param.Add("PartOptParamDto", _partOptParamDto);
            param.Add("ICSVOptimizeQueuesAppService", this._optimizeQueueAppService);
            param.Add("IOptimizationSettingsAppService", this._optimizationSettingsAppService);
            param.Add("IFactoryAppService", this._factoryAppService);
            param.Add("ILicenseVersionsAppService", this._licenseVersionsAppService);
            param.Add("IPartOptParamsAppService", _partOptParamsAppService);
            param.Add("IPartSawParamsAppService", _partSawParamsAppService);
            param.Add("IApplicationConfigurationProvider", this._applicationConfigurationProvider);
            param.Add("ICSVOptimizeLogsAppService", this._optimizeLogAppService);
            param.Add("ILocalizationConfiguration", this.L);
            param.Add("OptimizeSettingDto", this._optimizeSettingDto);
          
            // The same OptimizationIntervalTime that paces the queue loop is passed as the job's
            // interval.
            int queueLoadTime = this._offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.OptimizationIntervalTime;
            // The job type and assembly are given by name as strings. A non-zero result code is
            // shown as a message.
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.Optimization.Jobs.CSVOptimizeJob", $"Fentavan.iShare.Client", param, queueLoadTime);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        
        /// <summary>
        /// 刷新
        /// </summary>
        public async void ReloadAsync()
        {
            // Async void and fire-and-forget: callers continue before the grid is updated. Up to
            // 999 entries for this IP are loaded, finished ones are left out, and the rest are
            // sorted by priority descending.
            var result = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput() { MaxResultCount = 999, IpAddress = _ip });

            var dataSource = result.Items.Where(t => t.OptimizeStatus != Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.OptimizeSuccess);
            this.gridControl1.DataSource = dataSource.OrderByDescending(t => t.Priority);

        }


        /// <summary>
        /// 导出下料领料表
        /// </summary>
        /// <param name="planNo"></param>
        /// <param name="offCutOptimizationSettingDto"></param>
        /// <returns></returns>
        private async Task<OperationResult> ExportOffCutMaterialRequisitionAsync(string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            string planNoTemp = string.Empty;
            // For either Transom optimization type the report is requested for the "_C" plan. For
            // example, "P01" becomes "P01_C"; other types use the plan number unchanged.
            if (offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == Enums.OptimizationType.OptimizationTypeTransom.ToString() || offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType == Enums.OptimizationType.OptimizationTypeTransom2.ToString())
            {
                planNoTemp = planNo + "_C";
            }
            else
            {
                planNoTemp = planNo;
            }
            // Produces the "OffCutMaterialRequisition" report filtered by PlanNo and returns its
            // result. The Success value set above is always replaced by this result.
            result = await _reportOutputLocalService.ReportOutputDataAsync("OffCutMaterialRequisition", "PlanNo", planNoTemp, "", "", "");
            return result;
        }


        /// <summary>
        /// 停止优化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barStopOptimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Resetting the event makes the queue loop block at its next WaitOne. The thread
            // itself is not ended, so a later Start only signals the event again.
            this.btnStartOptimize.Enabled = true;
            this.barStopOptimize.Enabled = false;
            //优化队列
            this._resetOptimizeQueueEvent.Reset();

            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        /// <summary>
        /// 数据源更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions are taken from localization keys built from each field name, for example
            // "Optimization::CSVOptimizeQueues:PlanNo". A snapshot of the column list is iterated.
            foreach (GridColumn item in this.gridView.Columns.ToList())
            {
                item.Caption = L["Optimization::CSVOptimizeQueues:" + item.FieldName];
            }
        }

        /// <summary>
        /// 自定义列明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the display text changes; sorting and the underlying values are unaffected.
            string columnName = e.Column.FieldName;

            switch (columnName)
            {
                case "OptimizeStatus":
                    e.DisplayText = L["Optimization::Enum:OptimizeStatus:" + e.Value];
                    break;
                case "OptimizationType":
                    // "NotOptimize" is shown as blank. Any other type is looked up by its name
                    // appended to the key prefix.
                    e.DisplayText = e.Value.ToString() == "NotOptimize" ? "" : L["Optimization::Enum:OptimizationType" + e.Value];
                    break;
                case "UpdateTime":
                    // DateTime.MinValue is shown as blank; other times use a 24-hour "yyyy-MM-dd
                    // HH:mm:ss" format.
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? ""
                   : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "StartTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? ""
                   : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "Priority":
                    // Any priority above zero is shown with the jump-queue label, for example 1
                    // from the jump-queue folder; zero or less gets the normal label.
                    e.DisplayText = Convert.ToInt32(e.Value) > 0 ? (string)L["Optimization::CSVOptimizeQueues:PriorityJump"] : L["Optimization::CSVOptimizeQueues:PriorityNormal"];
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Deletes the checked queue entries after confirmation.
        /// </summary>
        private async void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<Guid> ids = new List<Guid>();
            // Rows that are currently optimizing are skipped silently. If every selected row is
            // optimizing, or none is selected, no prompt appears and nothing happens.
            foreach (var rowhandle in gridView.GetSelectedRows())
            {
                var row = gridView.GetRow(rowhandle) as CSVOptimizeQueueDto;
                if (row != null)
                {
                    if (row.OptimizeStatus != Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.Optimizeing)
                    {
                        ids.Add(row.Id);
                    }
                }
            }
            if (ids.Count > 0)
            {
                if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesDeleteHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _optimizeQueueAppService.DeleteOptimizeQueueAsync(new DeleteOptimizeQueueDto()
                {
                    Ids = ids
                });
                ReloadAsync();
            }
        }

        /// <summary>
        /// After confirmation, clears this machine's queue and then refreshes the grid.
        /// </summary>
        private async void barClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesClearHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _optimizeQueueAppService.ClearQueueAsync(new ClearQueueDto()
            {
                IpAddress = _ip
            });
            ReloadAsync();
        }


        /// <summary>
        /// After confirmation, sets the stored retry counter CurrRetryCount back to 0, resets this
        /// machine's queue entries, and refreshes the grid.
        /// </summary>
        private async void barReSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesResetHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            // When no settings are returned, the retry counter is left untouched, but the queue is
            // still reset.
            if (optimizationSetting != null)
            {
                optimizationSetting.OffCutOptimizationAutoSettingDto.CurrRetryCount = 0;
                await _optimizationSettingsAppService.UpdateOffCutOptimizationSettingAsync(optimizationSetting);
            }
            await _optimizeQueueAppService.ResetQueueAsync(new ResetQueueDto()
            {
                IpAddress = _ip
            });
            ReloadAsync();
        }

        private void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReloadAsync();
        }

        /// <summary>
        /// Saves the current grid layout under the route key that InitBindAsync reads, so it is
        /// applied the next time the view loads.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.AutoOptimizationQueue",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }



        /// <summary>
        /// 加载给表格加载颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles belong to non-data rows such as group rows. They have no queue
            // entry, so they are left unstyled.
            if (rowHandle < 0)
            {
                return;
            }
            // Only the status cell is coloured: crimson for "OptimizeFailure", orange for
            // "Optimizeing", both with white text. Statuses are compared by their name strings.
            if (e.Column.FieldName == "OptimizeStatus")
            {
                if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() ==
                    "OptimizeFailure")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Crimson;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() ==
                    "Optimizeing")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Orange;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Alert windows from this control are given a fixed size of 450 by 150.
        /// </summary>
        private void alertControl1_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            e.AlertForm.Size = new System.Drawing.Size(450, 150);
        }

        /// <summary>
        /// Deletes the stored layout that InitBindAsync would load. The layout currently on screen
        /// is left as it is.
        /// </summary>
        private async void barLayRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.AutoOptimizationQueue");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }
}
