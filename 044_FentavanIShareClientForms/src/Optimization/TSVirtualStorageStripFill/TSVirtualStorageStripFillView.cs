/*
 * Lists strip-fill, saw-sort and virtual-storage tasks from an application service in a grid and
 * processes them one at a time, either on a Quartz schedule or from the manual optimize button.
 * Two durable job details are attached to the scheduler: one raises a static event that runs
 * Optimize, the other reloads the grid. Optimize claims the newest unprocessed task under an async
 * lock and marks it in progress in the database. It then runs the steps chosen by the task's
 * three-character OptimizationType on files under paths read from a YAML file, and writes the
 * final status back. Ribbon buttons start or stop the scheduler, reset, delete or clear tasks, and
 * supply the polling interval and the timeout in minutes.
 */
using Fentavan.Utility.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill.Job;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills.Services;
using Fentavan.iShare.Client.Properties;
using Fentavan.Optimization.TSVirtualStorageStripFillSLogs;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;
using Model;
using Nito.AsyncEx;
using Quartz;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill
{
    /// <summary>
    /// 描   述：窄条填充+虚拟料仓界面
    /// </summary>
    public class TSVirtualStorageStripFillView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly Fentavan.Optimization.TSVirtualStorageStripFillTasks.ITSVirtualStorageStripFillTasksAppService _TSVirtualStorageStripFillTasksAppService;
        private readonly Fentavan.Optimization.TSVirtualStorageStripFillSLogs.ITSVirtualStorageStripFillSLogsAppService _TSVirtualStorageStripFillSLogsAppService;
        /// <summary>
        /// Provides ImportSawFile for the virtual-storage step and RebuildSaw for the saw-sort
        /// step.
        /// </summary>
        private readonly BLL.ElneLioBLL _elneLioBLL;
        private readonly Fentavan.Optimization.ElneLio.IElneLioAppService _elneLioAppService;
        /// <summary>
        /// A shared strip-fill view reused for every task; StripFill reconfigures it before each
        /// run.
        /// </summary>
        private readonly StripFillView _stripFillView;
        /// <summary>
        /// Supplies the four configuration strings that VirtualStorageBuild checks before
        /// importing.
        /// </summary>
        private readonly ElneLio.VirtualStorageBuildForm _virtualStorageBuildForm;
        /// <summary>
        /// The clear dialog receives ClearDate as an Action through its Tag in barClear_ItemClick.
        /// </summary>
        private readonly ClearDataDialog _clearDataDialog;
        private readonly Core.Localizations.ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Static, so every instance reads the same YAML file in the Contents folder under the
        /// application base directory; GetConfig pulls its keys on each task run.
        /// </summary>
        private static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "TSVirtualStorageStripFill.yml"));
        /// <summary>
        /// Timeout in minutes, kept as text. It stays "6" until a Start, Stop, Reset or Optimize
        /// click copies the ribbon editor value in. With an empty editor that value is the editor's
        /// NullText "1". Optimize converts it through FormatHelper.FormatInteger and
        /// Convert.ToInt32.
        /// </summary>
        private static string WarningTime = "6";

        /// <summary>
        /// Reads the list back through the grid view but assigns through the grid control. Each
        /// assignment raises DataSourceChanged, which rebuilds the columns in localization. The
        /// getter yields null when the bound object is not a List of the task DTO.
        /// </summary>
        public List<TSVirtualStorageStripFillTaskDto> _TSVirtualStorageStripFillTasks
        {
            get => dg_optimize_view.DataSource as List<TSVirtualStorageStripFillTaskDto>;
            set => dg_optimize.DataSource = value;
        }
        /// <summary>
        /// The four properties below are only set by GetConfig and are read by Optimize and
        /// SawSort.
        /// </summary>
        public string _sawReadPath { get; private set; }
        public string _sawOutputPath { get; private set; }
        public bool _IrregularFirst { get; private set; }
        public bool _IrregularFocus { get; private set; }

        /// <summary>
        /// Stamped each time Optimize enters the claim block. Before the first claim it holds
        /// DateTime.MinValue, so a task found already in progress at that point counts as overdue
        /// for any timeout.
        /// </summary>
        private DateTime lastOptimizeTime;
        /// <summary>
        /// The optimize lock serialises claiming and running a task. The reload lock serialises
        /// scheduled grid refreshes, so the two never block each other.
        /// </summary>
        private AsyncLock _lockOptimizeObj = new AsyncLock();
        private AsyncLock _lockReloadObj = new AsyncLock();
        private readonly CancellationTokenSource _optimizeCts = new CancellationTokenSource(5000);//设置加锁等待超时5秒
        private readonly CancellationTokenSource _reloadCts = new CancellationTokenSource(5000);
        /// <summary>
        /// Scratch mapping target shared by Optimize and the button handlers; each use maps a fresh
        /// DTO into it just before UpdateAsync.
        /// </summary>
        TSVirtualStorageStripFillTaskUpdateDto updateDto;
        /// <summary>
        /// StoreDurably lets Quartz keep the job detail without a trigger. Each job reports back
        /// through a static DoWork event that the constructor subscribes to.
        /// </summary>
        private IJobDetail _TSVirtualStorageStripFillJob = JobBuilder.Create<TSVirtualStorageStripFillJob>().StoreDurably().Build();
        private IJobDetail _GridViewRefreshJob = JobBuilder.Create<GridViewRefreshJob>().StoreDurably().Build();
        /// <summary>
        /// Wraps the Quartz scheduler: Attach binds the job list to an interval, StartAsync starts
        /// it, and Stop halts it.
        /// </summary>
        private IQuartzScheduler quartzScheduler = new QuartzSchedulerService();

        /// <summary>
        /// InitBind replaces this list with exactly the two job details above;
        /// TxtRate_EditValueChanged passes the same list to Attach again.
        /// </summary>
        List<IJobDetail> jobList = new List<IJobDetail>();//json文件里所有的作业
        /// <summary>
        /// Receives its services through dependency injection (transient). The static job events
        /// are hooked before the controls exist. Editor handlers are hooked after
        /// InitializeComponent, because that method creates txtRate and txtWarningTime. InitBind
        /// and BindGrid come last, since they read the ribbon editors and bind the grid.
        /// </summary>
        public TSVirtualStorageStripFillView(Core.Localizations.ILocalizationConfiguration l
            , IObjectMapper objectMapper
            , Fentavan.Optimization.TSVirtualStorageStripFillTasks.ITSVirtualStorageStripFillTasksAppService TSVirtualStorageStripFillTasksAppService
            , Fentavan.Optimization.TSVirtualStorageStripFillSLogs.ITSVirtualStorageStripFillSLogsAppService TSVirtualStorageStripFillSLogsAppService
            , BLL.ElneLioBLL elneLioBLL
            , Fentavan.Optimization.ElneLio.IElneLioAppService elneLioAppService
            , StripFillView stripFillView
            , ElneLio.VirtualStorageBuildForm virtualStorageBuildForm
            , ClearDataDialog clearDataDialog
            , IAddDynamicButtonService addDynamicButtonService)

        {
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _objectMapper = objectMapper;
            _TSVirtualStorageStripFillTasksAppService = TSVirtualStorageStripFillTasksAppService;
            _TSVirtualStorageStripFillSLogsAppService = TSVirtualStorageStripFillSLogsAppService;
            _elneLioBLL = elneLioBLL;
            _stripFillView = stripFillView;
            _virtualStorageBuildForm = virtualStorageBuildForm;
            _elneLioAppService = elneLioAppService;
            _clearDataDialog = clearDataDialog;

            // Handle destruction is where the scheduler is stopped and the optimize handler is
            // removed from the static event.
            this.HandleDestroyed += new EventHandler(FormHandleDestroyed);
            // The DoWork events are static, so each subscribed instance is reached by every job
            // firing.
            TSVirtualStorageStripFillJob.DoWork += optimizeTimer_HittedSuccessEvent;
            GridViewRefreshJob.DoWork += GridViewRefreshJob_DoWork;

            InitializeComponent();
            // Hooked here because txtRate only exists after InitializeComponent.
            txtRate.EditValueChanged += TxtRate_EditValueChanged;
            this.dg_optimize_view.OptionsBehavior.ReadOnly = true;//设置数据表格属性：只读
            txtWarningTime.KeyPress += new KeyPressEventHandler(txtWarningTime_KeyPress);
            Control.CheckForIllegalCrossThreadCalls = false;
            InitBind();
            BindGrid();
        }

        private void txtWarningTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 检查是否为数字或退格键
            if (!(e.KeyChar == (char)8 || char.IsDigit(e.KeyChar)))
            {
                // 如果输入不是数字或退格键，则阻止输入
                e.Handled = true;
            }
        }

        /// <summary>
        /// Re-attaches the jobs whenever the interval text changes. The value comes from the bar
        /// item's EditValue, falling back to the editor's NullText "2". Non-numeric text makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void TxtRate_EditValueChanged(object sender, EventArgs e)
        {
            string rate = labRate.EditValue == null ? txtRate.NullText : labRate.EditValue.ToString();
            // Values of 60 or more are capped: entering 75 shows "60" in the ribbon while the
            // scheduler receives "59".
            if (Convert.ToInt32(rate) >= 60)
            {
                labRate.EditValue = "60"; rate = "59";
            }
            // The interval is in seconds, per the editor's caption.
            quartzScheduler.Attach(rate, jobList);
            // Start is disabled only while the scheduler is running (after Start, before Stop or
            // Reset), so a rate change during a run restarts it with the new interval.
            if (!btnStart.Enabled)
            {
                quartzScheduler.StartAsync("OptimizeFileQueue", "OptimizeFileQueue");
            }
        }
        /// <summary>
        /// Re-read before every task in Optimize, so edits to the YAML file apply to the next task
        /// without a restart. If a key is missing, the paths stay empty and Optimize fails the task
        /// with a configuration message.
        /// </summary>
        public void GetConfig()
        {
            if (_yaml != null)
            {
                _sawReadPath = _yaml["SawReadPath"];
                _sawOutputPath = _yaml["SawOutputPath"];
                _IrregularFirst = _yaml["IrregularFirst"].Formate<bool>();
                _IrregularFocus = _yaml["IrregularFocus"].Formate<bool>();
            }
        }
        /// <summary>
        /// Numbers data rows from 1 in the indicator column; negative row handles, used for
        /// non-data rows, keep their default text.
        /// </summary>
        private void dg_optimize_view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString(); //行序号
            }
        }
        /// <summary>
        /// Runs on a scheduler thread as async void, so exceptions are caught here rather than
        /// surfacing. The reload lock is held only while BeginInvoke posts the fetch to the UI
        /// thread; the posted lambda's query and grid assignment complete after the lock is
        /// released.
        /// </summary>
        private async void GridViewRefreshJob_DoWork()
        {
            try
            {
                using (await _lockReloadObj.LockAsync(_reloadCts.Token))
                {
                    // BeginInvoke needs a window handle; without this check, a refresh firing
                    // before creation or after destruction would throw.
                    if (this.IsHandleCreated)
                    {
                        this.BeginInvoke(new Action(async () =>
                        {
                            var queues = (await _TSVirtualStorageStripFillTasksAppService.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()
                            {
                                Sorting = "CreatedTime desc"
                            }
                           )).Items.ToList();
                            _TSVirtualStorageStripFillTasks = queues;
                        }));
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Both lock and query failures are only written to the console; the grid simply
                // keeps its previous rows.
                Console.WriteLine("Timeout or cancellation while waiting for the lock");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Builds the job list and attaches it with the same 59-second cap as
        /// TxtRate_EditValueChanged, but leaves the displayed value unchanged. With an empty editor
        /// the NullText "2" gives a two-second interval.
        /// </summary>
        private void InitBind()
        {
            jobList = new List<IJobDetail>();
            jobList.Add(_TSVirtualStorageStripFillJob);
            jobList.Add(_GridViewRefreshJob);
            string rate = labRate.EditValue == null ? txtRate.NullText : labRate.EditValue.ToString();
            if (Convert.ToInt32(rate) >= 60)
            {
                rate = "59";
            }
            quartzScheduler.Attach(rate, jobList);
            // Each button's image and caption are resolved through the localization configuration
            // from a permission key.
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.btnReset.InitImageAndLanguage("iShare::Permission:Reset", L);
            this.btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            this.btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            this.btnOptimize.InitImageAndLanguage("iShare::Permission:Optimize", L);
            this.btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);

            //添加客户自定义菜单按钮，放在最后执行
            _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage);
        }
        /// <summary>
        /// Runs the strip fill on a single file through the shared view. The output directory is
        /// created first. GetConfig is called before the save path is assigned, so the assigned
        /// output directory is the value in effect whatever GetConfig loaded. On success
        /// IsStripFill is set.
        /// </summary>
        private async Task StripFill(TSVirtualStorageStripFillTaskDto optimizeQueueEntity, string filePath, string outputPath)
        {
            try
            {
                //窄条填充
                DirectoryHelper.CreateDirectory(Path.GetDirectoryName(outputPath));
                List<string> filelist = new List<string> { filePath };
                _stripFillView.GetConfig();
                _stripFillView._SaveSawPath = Path.GetDirectoryName(outputPath);
                _stripFillView.TSVirtualStorageStripFillViewFlag = true;
                await _stripFillView.StripFill(filelist);
                optimizeQueueEntity.IsStripFill = true;

            }
            catch (Exception ex)
            {
                // Prefers the inner exception's message. The message "无线条添加" is still appended to
                // ErrorMsg but does not fail the task.
                var errmsg = ex.InnerException == null ? ex.Message : ex.InnerException?.Message;
                if (errmsg != "无线条添加")
                {
                    optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                }
                optimizeQueueEntity.ErrorMsg += "【窄条填充】：" + errmsg;
                // Copies the untouched input to outputPath on any strip-fill error. A later step
                // in a combined type therefore still finds a file there, as happens in "110" after
                // the non-failing message.
                File.Copy(filePath, outputPath, true);
            }
        }
        /// <summary>
        /// Imports the saw file named by the task's Runs from the directory that holds filePath.
        /// Combined types pass outputPath, so the import then reads from the output folder. Any
        /// empty configuration string fails the task before the import is attempted.
        /// </summary>
        private async Task VirtualStorageBuild(TSVirtualStorageStripFillTaskDto optimizeQueueEntity, string filePath)
        {
            try
            {
                //虚拟料仓
                _virtualStorageBuildForm.GetConfig();
                if (string.IsNullOrEmpty(_virtualStorageBuildForm._timerMin) || string.IsNullOrEmpty(_virtualStorageBuildForm._maxHeight) || string.IsNullOrEmpty(_virtualStorageBuildForm._dllOptimizetype) || string.IsNullOrEmpty(_virtualStorageBuildForm._retainDate))
                {
                    optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                    optimizeQueueEntity.ErrorMsg += "【虚拟料仓】：配置不正确！";
                    return;
                }
                // _maxHeight is converted with Convert.ToInt32, so non-numeric text throws and
                // lands in the catch below as a failure.
                FongResult fongResult = await _elneLioBLL.ImportSawFile(Path.GetDirectoryName(filePath), optimizeQueueEntity.Runs, Convert.ToInt32(_virtualStorageBuildForm._maxHeight), _virtualStorageBuildForm._dllOptimizetype);
                if (!fongResult.Success)
                {
                    optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                    optimizeQueueEntity.ErrorMsg += "【虚拟料仓】：" + fongResult.Msg;
                    return;
                }
                optimizeQueueEntity.IsVirtualStorage = true;
            }
            catch (Exception ex)
            {
                optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                // InnerException's ToString is null only when there is no inner exception, so this
                // picks the outer message in that case and the inner message otherwise.
                optimizeQueueEntity.ErrorMsg += "【虚拟料仓】：" + (ex.InnerException?.ToString() == null ? ex.Message : ex.InnerException?.Message);
            }
        }
        /// <summary>
        /// Rebuilds the saw file from filePath into outputPath using the irregular-part flags
        /// loaded by GetConfig and the task's batch number. Combined types pass the same path
        /// twice, so the file is rewritten in place.
        /// </summary>
        private async Task SawSort(TSVirtualStorageStripFillTaskDto optimizeQueueEntity, string filePath, string outputPath)
        {
            try
            {
                //sawsort
                string[] regularList = null;
                // A null regular list is passed through to RebuildSaw as is.
                await _elneLioBLL.RebuildSaw(filePath, outputPath, regularList, _IrregularFirst, _IrregularFocus, optimizeQueueEntity.BatchNo);
                optimizeQueueEntity.IsSawSort = true;
            }
            catch (Exception ex)
            {
                optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                optimizeQueueEntity.ErrorMsg += "【Saw排序】：" + (ex.InnerException?.ToString() == null ? ex.Message : ex.InnerException?.Message);
            }
        }

        /// <summary>
        /// Bridges the static job event to Optimize; the event supplies no task, so the default
        /// null makes Optimize pick the newest unprocessed one.
        /// </summary>
        private async void optimizeTimer_HittedSuccessEvent(TSVirtualStorageStripFillTaskDto selectOptimizeQueue = null)
        {
            await Optimize(selectOptimizeQueue);
        }

        /// <summary>
        /// Processes at most one task per call. The first query looks for a task already in
        /// progress; if there is one, nothing new is claimed and only the timeout check runs.
        /// Otherwise, under the lock, the task is either the one passed in or the newest task with
        /// NotOptimize status. It is marked in progress, its steps run, and its final status is
        /// written back.
        /// </summary>
        public async Task Optimize(TSVirtualStorageStripFillTaskDto selectOptimizeQueue = null)
        {
            TSVirtualStorageStripFillTaskDto optimizeQueueEntity = null;
            try
            {
                var queues = (await _TSVirtualStorageStripFillTasksAppService.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()
                {
                    Sorting = "CreatedTime desc",
                    OptimizeStatus = OptimizeStatus.Optimizeing
                })
               );
                // Sorted by creation time descending, so this is the newest in-progress task.
                optimizeQueueEntity = queues.Items.FirstOrDefault();
                if (optimizeQueueEntity == null)
                {
                    using (await _lockOptimizeObj.LockAsync(_optimizeCts.Token))
                    {//使用lockObj锁定代码块，确保多个线程同时调用此方法时不会出现冲突
                        lastOptimizeTime = DateTime.Now;
                        if (selectOptimizeQueue == null)
                        {
                            queues = (await _TSVirtualStorageStripFillTasksAppService.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()
                            {
                                Sorting = "CreatedTime desc",
                                OptimizeStatus = OptimizeStatus.NotOptimize
                            })
                           );
                            optimizeQueueEntity = queues.Items.FirstOrDefault();
                        }
                        else
                        {
                            // A manually chosen task is used as given, without re-reading its
                            // status from the database.
                            optimizeQueueEntity = selectOptimizeQueue;
                        }
                        if (optimizeQueueEntity != null)
                        {

                            //更新优化状态为优化中， 执行短暂的时间，会导致当有两笔未优化的记录被重复使用（而在加上lock后不会出现该情况）。
                            optimizeQueueEntity.OptimizeStatus = OptimizeStatus.Optimizeing;
                            // Persisting the in-progress status before any work makes the first
                            // query of later calls find this task, so they stop at the timeout
                            // check instead of claiming another.
                            updateDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(optimizeQueueEntity);
                            await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(optimizeQueueEntity.Id, updateDto);
                            // These resets only reach the database with the final update below.
                            optimizeQueueEntity.ErrorMsg = "";
                            optimizeQueueEntity.IsSawSort = false;
                            optimizeQueueEntity.IsStripFill = false;
                            optimizeQueueEntity.IsVirtualStorage = false;
                            GetConfig();
                            // Missing paths skip every step but still fall through to the final
                            // timestamp and update, so the failure is recorded.
                            if (string.IsNullOrEmpty(_sawReadPath) || string.IsNullOrEmpty(_sawOutputPath))
                            {
                                optimizeQueueEntity.ErrorMsg += "配置不正确！";
                                optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                            }
                            else
                            {
                                // With read folder R, output folder O and Runs "A", the input is
                                // R\A, the output O\A and the archive copy R\Finish\A.
                                string filePath = Path.Combine(_sawReadPath, optimizeQueueEntity.Runs);
                                string outputPath = Path.Combine(_sawOutputPath, optimizeQueueEntity.Runs);
                                string finishOutputPath = Path.Combine(_sawReadPath, "Finish", optimizeQueueEntity.Runs);
                                if (!Directory.Exists(Path.Combine(_sawReadPath, "Finish")))
                                {
                                    Directory.CreateDirectory(Path.Combine(_sawReadPath, "Finish"));
                                }
                                // Each character switches one step, in the order strip fill, saw
                                // sort, virtual storage, matching the grid's display texts. A code
                                // not listed runs no step, and the task is then marked successful
                                // and archived below.
                                switch (optimizeQueueEntity.OptimizationType)
                                {
                                    case "100":
                                        {
                                            await StripFill(optimizeQueueEntity, filePath, outputPath);
                                        }
                                        break;
                                    case "010":
                                        {
                                            await SawSort(optimizeQueueEntity, filePath, outputPath);
                                        }
                                        break;
                                    case "001":
                                        {
                                            // The virtual-storage import reads the input folder
                                            // directly, and the input is copied to the output path
                                            // whether or not the import succeeded.
                                            await VirtualStorageBuild(optimizeQueueEntity, filePath);
                                            File.Copy(filePath, outputPath, true);
                                        }
                                        break;
                                    // Steps chain through outputPath. Strip fill writes it, and
                                    // saw sort then rewrites it in place. Each step runs only if
                                    // no earlier step set a failure.
                                    case "110":
                                        {
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await StripFill(optimizeQueueEntity, filePath, outputPath);
                                            }
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await SawSort(optimizeQueueEntity, outputPath, outputPath);
                                            }
                                        }
                                        break;
                                    // Virtual storage imports from the output folder, where strip
                                    // fill has just written the file.
                                    case "101":
                                        {
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await StripFill(optimizeQueueEntity, filePath, outputPath);
                                            }
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await VirtualStorageBuild(optimizeQueueEntity, outputPath);
                                            }
                                        }
                                        break;
                                    // Saw sort writes input to output, and virtual storage then
                                    // imports from the output folder.
                                    case "011":
                                        {
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await SawSort(optimizeQueueEntity, filePath, outputPath);
                                            }
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await VirtualStorageBuild(optimizeQueueEntity, outputPath);
                                            }
                                        }
                                        break;
                                    // All three steps, with the same chaining through outputPath
                                    // and the same stop on the first failure.
                                    case "111":
                                        {
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await StripFill(optimizeQueueEntity, filePath, outputPath);
                                            }
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await SawSort(optimizeQueueEntity, outputPath, outputPath);
                                            }
                                            if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                            {
                                                await VirtualStorageBuild(optimizeQueueEntity, outputPath);
                                            }
                                        }
                                        break;
                                }
                                // On success the source is copied to the Finish folder and removed
                                // from the read folder. On failure it stays where it was.
                                if (optimizeQueueEntity.OptimizeStatus != OptimizeStatus.OptimizeFailure)
                                {
                                    //数据全部处理完后把Saw移动到Finish
                                    optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeSuccess;
                                    if (File.Exists(filePath))
                                    {
                                        File.Copy(filePath, finishOutputPath, true);
                                        File.Delete(filePath);
                                    }
                                }
                            }
                            // Timestamped and persisted for success and failure alike, which
                            // clears the in-progress status the first update wrote.
                            optimizeQueueEntity.Optimizationtime = DateTime.Now;
                            //更新数据库
                            updateDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(optimizeQueueEntity);
                            await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(optimizeQueueEntity.Id, updateDto);
                            //更新看板
                            await _elneLioAppService.ExecuteSP();


                        }

                        // Leaving the using block disposes the lock handle, which releases the
                        // optimize lock for the next caller.
                        return;
                    }

                }
                else
                {
                    // With WarningTime "6" and the last claim seven minutes ago, 7 ≥ 6 marks the
                    // stuck task failed. The next call then finds no in-progress task and can
                    // claim a new one. Under the limit, this call does nothing.
                    if ((DateTime.Now - lastOptimizeTime).TotalMinutes >= Convert.ToInt32(FormatHelper.FormatInteger(WarningTime)))
                    {
                        optimizeQueueEntity.ErrorMsg = "优化工单超时";
                        optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                        optimizeQueueEntity.Optimizationtime = DateTime.Now;
                        updateDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(optimizeQueueEntity);
                        await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(optimizeQueueEntity.Id, updateDto);
                    }
                }

            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("Timeout or cancellation while waiting for the lock");
            }
            catch (Exception ex)
            {
                // Any other error fails the claimed task with the exception's message replacing
                // earlier messages. If nothing had been claimed yet, the error is dropped.
                if (optimizeQueueEntity != null)
                {
                    optimizeQueueEntity.ErrorMsg = ex.Message;
                    optimizeQueueEntity.OptimizeStatus = OptimizeStatus.OptimizeFailure;
                    optimizeQueueEntity.Optimizationtime = DateTime.Now;
                    updateDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(optimizeQueueEntity);
                    await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(optimizeQueueEntity.Id, updateDto);
                }

            }
        }

        /// <summary>
        /// Only the optimize handler is removed here.
        /// </summary>
        private void FormHandleDestroyed(object sender, EventArgs e)
        {
            //预防Closed事件方法丢失，在析构函数中停止调度器并内存中清理定时器;
            quartzScheduler.Stop();
            TSVirtualStorageStripFillJob.DoWork -= optimizeTimer_HittedSuccessEvent;
        }
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_MOUSEWHEEL = 0x20A;

            if (m.Msg == WM_MOUSEWHEEL)
            {
                // 禁止鼠标滚轮
                return true; // 返回 true，阻止消息继续传递
            }

            return false; // 返回 false，允许消息继续传递到控件
        }
        /// <summary>
        /// Loads every task, newest first, and binds it. The constructor, Reload, Reset, Optimize,
        /// Delete and ClearDate all call it. As async void, callers continue before the new rows
        /// arrive.
        /// </summary>
        private async void BindGrid()
        {
            var queues = (await _TSVirtualStorageStripFillTasksAppService.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()
            {
                Sorting = "CreatedTime desc"
            }
               )).Items.ToList();
            _TSVirtualStorageStripFillTasks = queues;
        }
        /// <summary>
        /// PopulateColumns recreates the columns from the bound list, so captions and visibility
        /// are reapplied on every rebind. A field shows only if the control's resources hold a
        /// non-blank string keyed by its field name. The widths of 100 set in the loop are then
        /// replaced by BestFitColumns once auto width is off.
        /// </summary>
        public void localization(GridView gridView)
        {
            gridView.PopulateColumns();
            for (int j = 0; j < gridView.Columns.Count; j++)
            {
                gridView.Columns[j].Width = 100;
                ComponentResourceManager resources = new ComponentResourceManager(typeof(TSVirtualStorageStripFillView));
                if (!string.IsNullOrWhiteSpace(resources.GetString(gridView.Columns[j].FieldName)))
                {
                    gridView.Columns[j].Caption = resources.GetString(gridView.Columns[j].FieldName);
                }
                else
                {
                    gridView.Columns[j].Visible = false;
                }
                 
                // Nullable and non-nullable date columns both get the full date-and-time format.
                if (gridView.Columns[j].ColumnType == typeof(DateTime) || gridView.Columns[j].ColumnType == typeof(DateTime?))
                {
                    gridView.Columns[j].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                }
            }
            gridView.RefreshData();
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Fires on each assignment to the grid's data source, so columns never go stale after
        /// BindGrid.
        /// </summary>
        private void dg_optimize_view_DataSourceChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            localization(view);
        }
        /// <summary>
        /// Translates the status enum and the three-character type code into display text; values
        /// outside the listed cases keep the grid's default text.
        /// </summary>
        private void dg_optimize_view_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs eventArgs)
        {

            if (eventArgs.Column.FieldName == nameof(TSVirtualStorageStripFillTaskDto.OptimizeStatus))
            {
                if (eventArgs.Value is OptimizeStatus)
                {
                    switch ((OptimizeStatus)eventArgs.Value)
                    {
                        case OptimizeStatus.NotOptimize:
                            eventArgs.DisplayText = "未优化";
                            break;
                        case OptimizeStatus.Optimizeing:
                            eventArgs.DisplayText = "优化中";
                            break;
                        case OptimizeStatus.OptimizeSuccess:
                            eventArgs.DisplayText = "优化完成";
                            break;
                        case OptimizeStatus.OptimizeFailure:
                            eventArgs.DisplayText = "优化失败";
                            break;
                        case OptimizeStatus.Send:
                            eventArgs.DisplayText = "已发送";
                            break;
                    }

                }
            }
            if (eventArgs.Column.FieldName == nameof(TSVirtualStorageStripFillTaskDto.OptimizationType))
            {
                if (eventArgs.Value is string Type)
                {
                    switch (Type)
                    {
                        case "100":
                            eventArgs.DisplayText = "窄条填充";
                            break;
                        case "010":
                            eventArgs.DisplayText = "Saw排序";
                            break;
                        case "001":
                            eventArgs.DisplayText = "虚拟料仓";
                            break;
                        case "110":
                            eventArgs.DisplayText = "窄条填充+Saw排序";
                            break;
                        case "101":
                            eventArgs.DisplayText = "窄条填充+虚拟料仓";
                            break;
                        case "011":
                            eventArgs.DisplayText = "Saw排序+虚拟料仓";
                            break;
                        case "111":
                            eventArgs.DisplayText = "窄条填充+Saw排序+虚拟料仓";
                            break;
                    }

                }
            }


        }
        private void barReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindGrid();
        }
        /// <summary>
        /// Locks the interval, timeout and manual optimize controls while the scheduler runs. The
        /// timeout is copied into WarningTime here for Optimize to use.
        /// </summary>
        private void barStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            quartzScheduler.StartAsync("OptimizeFileQueue", "OptimizeFileQueue");
            btnStart.Enabled = false;
            txtRate.Enabled = false;
            btnReload.Enabled = true;
            btnOptimize.Enabled = false;
            txtWarningTime.Enabled = false;//优化超时时间
            WarningTime = labWarningTime.EditValue == null ? txtWarningTime.NullText : labWarningTime.EditValue.ToString();
        }
        /// <summary>
        /// Stops polling and unlocks the same controls. The timeout is re-read, so a later manual
        /// optimize uses the current editor value.
        /// </summary>
        private void barStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            quartzScheduler.Stop();
            txtRate.Enabled = true;
            btnReload.Enabled = true;
            btnOptimize.Enabled = true;
            txtWarningTime.Enabled = true;
            WarningTime = labWarningTime.EditValue == null ? txtWarningTime.NullText : labWarningTime.EditValue.ToString();
        }
        /// <summary>
        /// Stops the scheduler and sets every checked row back to NotOptimize in the database, so
        /// the next run can claim those tasks again. GetDataSourceRowIndex maps each visible row
        /// handle to its list index, which keeps the mapping right after sorting.
        /// </summary>
        private async void barReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //圆形的一直转 
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            btnStart.Enabled = true;
            quartzScheduler.Stop();
            txtRate.Enabled = true;
            txtWarningTime.Enabled = true; 
            btnReload.Enabled = true;
            btnOptimize.Enabled = true;
            WarningTime = labWarningTime.EditValue == null ? txtWarningTime.NullText : labWarningTime.EditValue.ToString();
            var rows = dg_optimize_view.GetSelectedRows();
            var queues = _TSVirtualStorageStripFillTasks;


            if (rows.Length > 0 && queues != null && queues.Count > 0)
            {
                foreach (var row in rows)
                {
                    dg_optimize_view.GetDataSourceRowIndex(row);
                    int index = dg_optimize_view.GetDataSourceRowIndex(row);
                    // A row without a list index ends the handler at once, leaving any later rows
                    // unchanged.
                    if (index < 0) { return; }
                    var temp = queues[index];
                    temp.OptimizeStatus = OptimizeStatus.NotOptimize;
                    var optimizationDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(temp);
                    await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(temp.Id, optimizationDto);
                }
            }
            BindGrid();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }
        /// <summary>
        /// Runs the checked rows, or the focused row when none are checked, one at a time through
        /// Optimize, bypassing the newest-first choice. Each task is first set to NotOptimize.
        /// Optimize still begins with its in-progress check, so while another task is in progress
        /// the chosen task is not run.
        /// </summary>
        private async void barOptimzie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this); 
            try
            {
                var rows = dg_optimize_view.GetSelectedRows();
                var queues = _TSVirtualStorageStripFillTasks;
                TSVirtualStorageStripFillTaskDto data;
                if (rows.Length > 0 && queues != null && queues.Count > 0)
                {
                    foreach (var row in rows)
                    {
                        int index = dg_optimize_view.GetDataSourceRowIndex(row);
                        // As in Reset, a row without a list index ends the handler.
                        if (index < 0) { return; }
                        data = queues[index];
                        if (data.OptimizeStatus != OptimizeStatus.NotOptimize)
                        {
                            data.OptimizeStatus = OptimizeStatus.NotOptimize;
                            updateDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(data);
                            await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(data.Id, updateDto);
                            dg_optimize_view.RefreshData();
                        }
                        WarningTime = labWarningTime.EditValue == null ? txtWarningTime.NullText : labWarningTime.EditValue.ToString();
                        await Optimize(data);
                    }
                    BindGrid();
                }
                else
                {
                    // With no checked and no focused row, the overlay is closed and nothing runs.
                    if (dg_optimize_view.GetFocusedRow() == null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                        return;
                    }
                    WarningTime = labWarningTime.EditValue == null ? txtWarningTime.NullText : labWarningTime.EditValue.ToString();
                    data = dg_optimize_view.GetFocusedRow() as TSVirtualStorageStripFillTaskDto;
                    if (data.OptimizeStatus != OptimizeStatus.NotOptimize)
                    {
                        data.OptimizeStatus = OptimizeStatus.NotOptimize;
                        updateDto = _objectMapper.Map<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>(data);
                        await _TSVirtualStorageStripFillTasksAppService.UpdateAsync(data.Id, updateDto);
                        dg_optimize_view.RefreshData();
                    }
                    await Optimize(data);
                    BindGrid();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                // Errors thrown inside Optimize are caught there, so this message box shows
                // failures from the handler's own steps, such as a status update.
                XtraMessageBox.Show(ex.Message);
            }
        }
        //批量删除Optimizing状态要限制一下，不能执行删除
        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DialogResult.OK == XtraMessageBox.Show("确定要删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {

                var rows = dg_optimize_view.GetSelectedRows();
                var queues = _TSVirtualStorageStripFillTasks;
                if (rows.Length > 0 && queues != null && queues.Count > 0)
                {
                    foreach (var row in rows)
                    {
                        int index = dg_optimize_view.GetDataSourceRowIndex(row);
                        if (index < 0) { return; }
                        var temp = queues[index];
                        // Tasks in progress are skipped; every other checked task is deleted by
                        // id.
                        if (temp.OptimizeStatus != OptimizeStatus.Optimizeing)
                        {
                            _TSVirtualStorageStripFillTasksAppService.DeleteAsync(temp.Id);
                        }
                    }
                }
                BindGrid();

            }

        }
        /// <summary>
        /// The dialog is modal; it receives ClearDate through its Tag as the action to call with a
        /// start and end time.
        /// </summary>
        private void barClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _clearDataDialog.Tag = new Action<DateTime, DateTime>(ClearDate);
            _clearDataDialog.ShowDialog();
        }
        /// <summary>
        /// Deletes only tasks present in the currently bound list whose creation time falls inside
        /// the range, both ends included. If nothing is bound, the list is null and Where throws.
        /// </summary>
        private void ClearDate(DateTime startTime, DateTime endTime)
        {
            //清空时间范围内所有记录
            var tasksOfToDelete = _TSVirtualStorageStripFillTasks.Where(x => x.CreatedTime >= startTime && x.CreatedTime <= endTime).ToList();

            foreach (var task in tasksOfToDelete)
            {
                _TSVirtualStorageStripFillTasksAppService.DeleteAsync(task.Id);
            }

            this.BindGrid();
        }

        #region 组件设计器生成的代码

        private IContainer components;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl dg_optimize;
        private GridView dg_optimize_view;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarEditItem labRate;
        private RepositoryItemTextEdit txtRate;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.BarButtonItem btnReset;
        private DevExpress.XtraBars.BarEditItem labWarningTime;
        private RepositoryItemTextEdit txtWarningTime;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnOptimize;

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid uses checkbox row selection with multi-select, which is what
        /// GetSelectedRows returns in the button handlers. The NullText values "2" and "1" are the
        /// fallback interval and timeout used when the editors are empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TSVirtualStorageStripFillView));
            this.bindingSource1 = new BindingSource(this.components);
            this.dg_optimize = new DevExpress.XtraGrid.GridControl();
            this.dg_optimize_view = new GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.labRate = new DevExpress.XtraBars.BarEditItem();
            this.txtRate = new RepositoryItemTextEdit();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnStop = new DevExpress.XtraBars.BarButtonItem();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.labWarningTime = new DevExpress.XtraBars.BarEditItem();
            this.txtWarningTime = new RepositoryItemTextEdit();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnOptimize = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.dg_optimize)).BeginInit();
            ((ISupportInitialize)(this.dg_optimize_view)).BeginInit();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.txtRate)).BeginInit();
            ((ISupportInitialize)(this.txtWarningTime)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_optimize
            // 
            this.dg_optimize.Dock = DockStyle.Fill;
            this.dg_optimize.Location = new Point(0, 31);
            this.dg_optimize.MainView = this.dg_optimize_view;
            this.dg_optimize.Name = "dg_optimize";
            this.dg_optimize.Size = new Size(1071, 522);
            this.dg_optimize.TabIndex = 85;
            this.dg_optimize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dg_optimize_view});
            // 
            // dg_optimize_view
            // 
            this.dg_optimize_view.GridControl = this.dg_optimize;
            this.dg_optimize_view.IndicatorWidth = 58;
            this.dg_optimize_view.Name = "dg_optimize_view";
            this.dg_optimize_view.OptionsSelection.CheckBoxSelectorColumnWidth = 58;
            this.dg_optimize_view.OptionsSelection.MultiSelect = true;
            this.dg_optimize_view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.dg_optimize_view.OptionsView.ColumnAutoWidth = false;
            this.dg_optimize_view.OptionsView.ShowGroupPanel = false;
            this.dg_optimize_view.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.dg_optimize_view_CustomDrawRowIndicator);
            this.dg_optimize_view.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dg_optimize_view_CustomColumnDisplayText);
            this.dg_optimize_view.DataSourceChanged += new EventHandler(this.dg_optimize_view_DataSourceChanged);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnLayout,
            this.btnLayoutRestore,
            this.labRate,
            this.btnReload,
            this.btnStart,
            this.btnStop,
            this.btnReset,
            this.labWarningTime,
            this.btnDelete,
            this.btnClear,
            this.btnOptimize});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 30;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.txtRate,
            this.txtWarningTime});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new Size(1071, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = Resources.tablelayout_16x16;
            this.btnLayout.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnLayout.ImageOptions.LargeImage")));
            this.btnLayout.Name = "btnLayout";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            // 
            // labRate
            // 
            this.labRate.Caption = "时间间隔(秒)：";
            this.labRate.Edit = this.txtRate;
            this.labRate.Id = 21;
            this.labRate.Name = "labRate";
            // 
            // txtRate
            // 
            this.txtRate.AutoHeight = false;
            this.txtRate.Name = "txtRate";
            this.txtRate.NullText = "2";
            // 
            // btnReload
            // 
            this.btnReload.Caption = "刷新";
            this.btnReload.Id = 22;
            this.btnReload.ImageOptions.SvgImage = Resources.actions_reload2;
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReload_ItemClick);
            // 
            // btnStart
            // 
            this.btnStart.Caption = "开始";
            this.btnStart.Id = 23;
            this.btnStart.ImageOptions.SvgImage = Resources.gettingstarted3;
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStart_ItemClick);
            // 
            // btnStop
            // 
            this.btnStop.Caption = "暂停";
            this.btnStop.Id = 24;
            this.btnStop.ImageOptions.SvgImage = Resources.actions_removecircled2;
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStop_ItemClick);
            // 
            // btnReset
            // 
            this.btnReset.Caption = "重置";
            this.btnReset.Id = 25;
            this.btnReset.ImageOptions.SvgImage = Resources.resetlayoutoptions1;
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReset_ItemClick);
            // 
            // labWarningTime
            // 
            this.labWarningTime.Caption = "优化超时时间(分钟)：";
            this.labWarningTime.Edit = this.txtWarningTime;
            this.labWarningTime.Id = 26;
            this.labWarningTime.Name = "labWarningTime";
            // 
            // txtWarningTime
            // 
            this.txtWarningTime.AutoHeight = false;
            this.txtWarningTime.Name = "txtWarningTime";
            this.txtWarningTime.NullText = "1";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 27;
            this.btnDelete.ImageOptions.SvgImage = Resources.actions_deletecircled2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_ItemClick);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "清除";
            this.btnClear.Id = 28;
            this.btnClear.ImageOptions.SvgImage = Resources.clearpivottable;
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClear_ItemClick);
            // 
            // btnOptimize
            // 
            this.btnOptimize.Caption = "手动优化";
            this.btnOptimize.Id = 29;
            this.btnOptimize.ImageOptions.SvgImage = Resources.actions_options;
            this.btnOptimize.Name = "btnOptimize";
            this.btnOptimize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOptimzie_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage.Name = "ribbonPage";
            this.ribbonPage.Text = "PackageRule";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.labRate);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnStart);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnStop);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnReset);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnOptimize);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.labWarningTime);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // TSVirtualStorageStripFillView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dg_optimize);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "TSVirtualStorageStripFillView";
            this.Size = new Size(1071, 553);
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.dg_optimize)).EndInit();
            ((ISupportInitialize)(this.dg_optimize_view)).EndInit();
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.txtRate)).EndInit();
            ((ISupportInitialize)(this.txtWarningTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
