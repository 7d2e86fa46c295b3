/*
 * Copies table data from a remote SQL Server entry, chosen in lookUpEdit2 from the
 * data-synchronization service's list, into a local database chosen in lookUpEdit1. It can run
 * once by hand on a BackgroundWorker, or on a cron schedule through the schedule center. Load runs
 * InitBind, which localizes the ribbon, hides items the license policies deny, resolves _version,
 * fills both lookups and preselects them from a JSON file under the app's DataBase folder. A
 * manual run goes btnSave, log record, bkWorker, ProcessProgress, AddWccModelData per table, then
 * CompleteWork. The schedule path builds a JobDataMap in the cron dialog or toggle handler and
 * reports back through the job's static completion callback.
 */
using DevExpress.XtraEditors.Controls;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.SplitOrder.DataSynchronizationLogs;
using Fentavan.SplitOrder.DataSynchronizations;
using Microsoft.Extensions.Logging;
using Quartz;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using IJudgeVersion = ELTATO.Version.IJudgeVersion;
using ICurrentUser = Volo.Abp.Users.ICurrentUser;
using ELTATO.Data;
using System.Data;
using System.Collections.Specialized;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Fentavan.Utility.IO;
using DataProvider = ELTATO.Data.DataProvider;
using Volo.Abp.ObjectMapping;
 

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public partial class DataSynchronizationView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly InitWCCBindManager _initWCCBindManager;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Localization lookup indexed by resource key; every user-facing label text in this
        /// control comes from it except the save-success text.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        private PageConfigurationDto _pageConfigurationDto;
        private readonly DataSynchronizationLogDialog _dataSynchronizationLogDialog;
        private readonly IDataSynchronizationsAppService _dataSynchronizationsAppService;
        private readonly IDataSynchronizationLogsAppService _dataSynchronizationLogsAppService;
        private IJsonSerializer _jsonSerializer;
        private IJudgeVersion _version;
        private ICurrentUser _currentUser;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly QuartzCronDialogDialog _quartzCronDialog;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly ILogFile _logFile;
        /// <summary>
        /// Folder and file shared by all instances; the file holds a JSON list of
        /// DataBaseViewModel, of which SaveConfig always writes exactly one entry.
        /// </summary>
        private static string _dataBaseDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase");
        private static string _dataBaseFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "DataSynchronization.json");
        /// <summary>
        /// Cron expression, static so every instance in the process shares it; set from the saved
        /// file at init and from the cron dialog, and it must be non-empty before the toggle can
        /// start a job.
        /// </summary>
        private static string timing = string.Empty;
        /// <summary>
        /// Name and group of the last job added (server name and local database name); the toggle's
        /// off branch passes them to StopJobAsync, and they stay empty strings until a job has been
        /// added.
        /// </summary>
        private static string _jobName = "";
        private static string _jobGroup = "";
        /// <summary>
        /// DSName the handlers copy from lookUpEdit2 before calling ConnectionStrings, which
        /// matches on it.
        /// </summary>
        private string servername = string.Empty;
        /// <summary>
        /// Target local database for manual runs; AddWccModelData reads it for every table on the
        /// worker thread.
        /// </summary>
        private string localdatabase = string.Empty;
        private BackgroundWorker bkWorker = new BackgroundWorker();
        /// <summary>
        /// True only while btnSave awaits the log-record creation, the gap in which bkWorker.IsBusy
        /// is still false.
        /// </summary>
        private bool _startingSync;
        /// <summary>
        /// Number of tables in the current manual run, written on the worker thread and used by
        /// ProgessChanged as the divisor.
        /// </summary>
        private int totalTable;
        /// <summary>
        /// Log record of the current manual run, replaced in btnSave and completed in CompleteWork.
        /// </summary>
        private Fentavan.SplitOrder.DataSynchronizationLogs.DataSynchronizationLogDto dto = new Fentavan.SplitOrder.DataSynchronizationLogs.DataSynchronizationLogDto();
        /// <summary>
        /// Server entries from the service; stays null until InitWccDataBase has loaded them, and
        /// ConnectionStrings and the job map both use it.
        /// </summary>
        private List<DataSynchronizationViewModel> dsViewModel;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        public DataSynchronizationView(ILocalizationConfiguration l,
            IObjectMapper objectMapper, IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
              DataSynchronizationLogDialog dataSynchronizationLogDialog,
             IDataSynchronizationsAppService dataSynchronizationsAppService,
             IJsonSerializer jsonSerializer,
             IDataSynchronizationLogsAppService dataSynchronizationLogsAppService,
             ICurrentUser currentUser,
             DogLicenseManager dogLicenseManager,
             IAddDynamicButtonService addDynamicButtonService,
             QuartzCronDialogDialog quartzCronDialog,
             IScheduleCenter scheduleCenter,
             ILogFile logFile,
             InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _dogLicenseManager = dogLicenseManager;
            _dataSynchronizationsAppService = dataSynchronizationsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _dataSynchronizationLogsAppService = dataSynchronizationLogsAppService;

            _currentUser = currentUser;
            _logFile = logFile;
            L = l;
            _objectMapper = objectMapper;
            _jsonSerializer = jsonSerializer;
            _pageConfigurationAppService = pageConfigurationAppService;
            _dataSynchronizationLogDialog = dataSynchronizationLogDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _quartzCronDialog = quartzCronDialog;
            _scheduleCenter = scheduleCenter;
            // Clears the job's static completion callback when the window handle goes away, so the
            // scheduled job stops calling into this control.
            this.HandleDestroyed += new EventHandler(DataSynchronization_HandleDestroyed);
            this.InitializeComponent();

        }
        private void DataSynchronization_HandleDestroyed(object sender, EventArgs e)
        {
            // The null assignment drops any subscriber; because InitBind only subscribes when the
            // field is null, the next instance to load can attach its own handler.
            if (RegularDataSynchronizationAutoUpdateJob.SynchronizationCompleteAction != null)
            {
                RegularDataSynchronizationAutoUpdateJob.SynchronizationCompleteAction = null;
            }
        }
        private async Task InitBind()
        {
            // The license check comes first, before any label or policy lookup.
            await _dogLicenseManager.CheckLicenseAsync();
            lblLocalDataBase.Text = L["SplitOrder::DataSynchronization:LocalDatabaseName"];
            lblDSName.Text = L["SplitOrder::DataSynchronization:ServerName"];
            btnSaveConfig.InitImageAndLanguage("SplitOrder::DataSynchronization:SaveRelationship", L);
            btnApply.InitImageAndLanguage("SplitOrder::DataSynchronization:Test", L);
            btnSave.InitImageAndLanguage("SplitOrder::DataSynchronization:DataSynchronization", L);
            btnLog.InitImageAndLanguage("SplitOrder::DataSynchronization:Log", L);
            labelControl2.Text = L["SplitOrder::DataSynchronization:ServerDatabaseToLocalDatabase"];
            barMiCron.InitImageAndLanguage("SplitOrder::DataSynchronization:DataTimingSynchronization", L);
            barEnableDataTimingSynchronization.Caption = L["SplitOrder::ProductionSolutionConfig:EnableDataTimingSynchronization"];
            // Each ribbon item is shown only when its policy is granted; the cron button and the
            // toggle share the same policy, so they appear or hide together.
            btnSaveConfig.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DataSynchronizations.SaveConfig")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            btnApply.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DataSynchronizations.Apply")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            btnSave.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DataSynchronizations.Save")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            btnLog.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DataSynchronizations.Log")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            barMiCron.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DataSynchronizations.DataTimingSynchronization")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            barEnableDataTimingSynchronization.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DataSynchronizations.DataTimingSynchronization")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;



            // A single space, not an empty string, is the blank status text used throughout this
            // control.
            labelControl1.Text = " ";
            progressBarControl1.Visible = false;

            // Resolves _version and starts filling the lookups; the page configuration and dynamic
            // buttons load after it.
            await InitWccBind();
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.DataSynchronizations");
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // The worker is created with the control, but its handlers are attached here, so a
            // manual run started before Load completes has no DoWork handler. ProgressChanged and
            // RunWorkerCompleted are raised on the UI thread because RunWorkerAsync is called from
            // a UI event.
            bkWorker.WorkerReportsProgress = true;
            bkWorker.WorkerSupportsCancellation = true;
            bkWorker.DoWork += new DoWorkEventHandler(DoWork);
            bkWorker.ProgressChanged += new ProgressChangedEventHandler(ProgessChanged);
            bkWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CompleteWork);

            // 检查加密狗license
            _dogLicenseManager.DisplayLicenseMessage(false);

            // Subscribes only when no handler is set, so with the HandleDestroyed reset the
            // callback has a single subscriber at a time.
            if (RegularDataSynchronizationAutoUpdateJob.SynchronizationCompleteAction == null)
            {
                RegularDataSynchronizationAutoUpdateJob.SynchronizationCompleteAction += DataSynchronization_ExecuteCompleteEvent;
            }

        }
        /// <summary>
        /// 自动化执行结束后更新界面
        /// </summary>
        /// <param name="exceptionDetails"></param>
        private void DataSynchronization_ExecuteCompleteEvent(string exceptionDetails)
        {
            // The callback may come from the job's thread; BeginInvoke needs a created handle and
            // marshals the update onto the UI thread.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(async () =>
                {
                    // Both branches show the same completed text in green; non-empty details are
                    // additionally written to the memo in red.
                    if (!string.IsNullOrEmpty(exceptionDetails))
                    {
                        labelControl1.Text = L["SplitOrder::DataSynchronization:WCCDatabaseSynchronizationCompleted"];
                        labelControl1.ForeColor = System.Drawing.Color.Green;
                        memoEdit1.Text = exceptionDetails;
                        memoEdit1.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        labelControl1.Text = L["SplitOrder::DataSynchronization:WCCDatabaseSynchronizationCompleted"];
                        labelControl1.ForeColor = System.Drawing.Color.Green;
                    }
                }));
            }
        }
        private async Task InitWccBind()
        {

            // With no version object every later database step is impossible, so the lookups stay
            // unfilled and a red read-failure message is shown.
            _version = await _initWCCBindManager.GetIXVersionAsync();
            if (_version == null)
            {
                labelControl1.Text = L["SplitOrder::ImportOrder:ReadRegisterFailed"];
                labelControl1.ForeColor = System.Drawing.Color.Red;
                return;
            }

            // InitWccDataBase is async void, so this call is not awaited; InitBind carries on
            // while the lookups fill, and an exception inside it does not reach InitBind's await
            // chain.
            InitWccDataBase();
        }

        /// <summary>
        /// 绑数据开始
        /// </summary>
        private async void InitWccDataBase()
        {

            if (_version != null)
            {
                // Entries read from the saved file; stays empty when the file has no content.
                var defaultRs1 = new List<DataBaseViewModel>();
                //判断server数据是否存在目录
                if (!System.IO.Directory.Exists(_dataBaseDir))
                {
                    System.IO.Directory.CreateDirectory(_dataBaseDir);
                }
                if (!System.IO.File.Exists(_dataBaseFile))
                {
                    var file = System.IO.File.Create(_dataBaseFile); file.Close();
                }
                var jsonStr = FileHelper.ReadFile(_dataBaseFile);

                //Server数据
                var dataSynchronizations = await _dataSynchronizationsAppService.GetListAsync(new GetDataSynchronizationsInput { MaxResultCount = 999 });
                var dataSynchronizationDatas = _objectMapper.Map<IReadOnlyList<DataSynchronizationDto>, List<DataSynchronizationViewModel>>(dataSynchronizations.Items);

                dsViewModel = dataSynchronizationDatas;
                var dsNames = dataSynchronizationDatas.Select(w => w.DSName).ToList();


                //Local数据
                var script = await _dataSynchronizationsAppService.GetLocalDataServicesSQLAsync();

                // The scalar result picks the query that lists local databases: the value 1
                // selects GetLocalDatabasesSQLAsync, any other integer GetLocalDBACCESSSQLAsync;
                // int.Parse throws if the scalar is not an integer string.
                var objectoo = FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.ExecuteScalar(script);
                var sql = string.Empty;
                if (int.Parse(objectoo.ToString()) == 1)
                {
                    sql = await _dataSynchronizationsAppService.GetLocalDatabasesSQLAsync();
                }
                else
                {
                    sql = await _dataSynchronizationsAppService.GetLocalDBACCESSSQLAsync();
                }

                // The returned names become lookUpEdit1's options and are matched against the
                // saved LocalDataBase.
                var localDataBaseList = await FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.QueryAsync<LocalDataBaseViewModel>(sql);

                var localName = localDataBaseList.Select(m => m.Name).ToList();

                //本地数据文件不为空
                if (!string.IsNullOrEmpty(jsonStr))
                {
                    // A saved value is preselected only if it is still among the current options.
                    // Example: saved DSName "A" with server names "A" and "B" selects "A"; a saved
                    // local database no longer listed leaves lookUpEdit1 unset.
                    defaultRs1 = _jsonSerializer.Deserialize<List<DataBaseViewModel>>(jsonStr);

                    if (defaultRs1.Where(t => dsNames.Contains(t.DSName)).Count() > 0)
                    {
                        lookUpEdit2.EditValue = defaultRs1.Where(t => dsNames.Contains(t.DSName)).FirstOrDefault().DSName;
                    }
                    if (defaultRs1.Where(t => localName.Contains(t.LocalDataBase)).Count() > 0)
                    {
                        lookUpEdit1.EditValue = defaultRs1.Where(t => localName.Contains(t.LocalDataBase)).FirstOrDefault().LocalDataBase;
                    }
                    // The first entry's Cron replaces timing only when non-empty, so a blank saved
                    // Cron keeps the current value.
                    if (!string.IsNullOrEmpty(defaultRs1.FirstOrDefault().Cron))
                    {
                        timing = defaultRs1.FirstOrDefault().Cron;
                    }
                }
                else
                {
                    // No saved file content: both selections are cleared when the server list has
                    // any entries.
                    if (dataSynchronizationDatas.Count > 0)
                    {
                        lookUpEdit1.EditValue = string.Empty;
                        lookUpEdit2.EditValue = string.Empty;
                    }
                }
                // Display and value members are the same column, so the lookup's Text equals the
                // selected name; the handlers read Text, not EditValue.
                lookUpEdit1.Properties.DisplayMember = "Name";
                lookUpEdit1.Properties.ValueMember = "Name";
                lookUpEdit1.Properties.DataSource = localDataBaseList;
                lookUpEdit1.Properties.Columns.Clear();
                lookUpEdit1.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                lookUpEdit1.Properties.ShowHeader = false;

                lookUpEdit2.Properties.DisplayMember = "DSName";
                lookUpEdit2.Properties.ValueMember = "DSName";
                lookUpEdit2.Properties.DataSource = dataSynchronizationDatas;
                lookUpEdit2.Properties.Columns.Clear();
                lookUpEdit2.Properties.Columns.Add(new LookUpColumnInfo("DSName"));
                lookUpEdit2.Properties.ShowHeader = false;
            }
        }

        /// <summary>
        /// ///根据servers表获取连接字符串
        /// </summary>
        /// <returns></returns>
        private string ConnectionStrings()
        {
            var connectLocal = string.Empty;
            var dataSynchronizationDatas = dsViewModel.Where(w => w.DSName == servername).FirstOrDefault();
            if (dataSynchronizationDatas != null)
            {
                connectLocal = "server='" + dataSynchronizationDatas.ServerName + "';database='" + dataSynchronizationDatas.DataBase + "';uid='" + dataSynchronizationDatas.UserName + "';pwd='" + dataSynchronizationDatas.Password + "'";
            }
            return connectLocal;
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        public bool ConnectTest(string strConnect)
        {
            // Opens and closes a connection synchronously on the calling thread, so the UI waits
            // for the connection timeout on an unreachable server. Failures set the red error
            // label here; an empty string fails in Open and is caught, so it yields false.
            var result = false;
            SqlConnection connection = new SqlConnection(strConnect);
            try
            {
                connection.Open();

                if (connection.State == ConnectionState.Open)
                {
                    result = true;
                }
                else
                {
                    labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                    labelControl1.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch
            {
                labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                labelControl1.ForeColor = System.Drawing.Color.Red;
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// The success text is written after SaveConfig returns, only when both selections passed
        /// its validation.
        /// </summary>
        private void btnSaveConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears status and memo first, so any message left afterwards comes from SaveConfig
            // or the success branch.
            labelControl1.Text = " ";
            memoEdit1.Text = " ";
            SaveConfig();
            if (!string.IsNullOrEmpty(lookUpEdit1.Text) && !string.IsNullOrEmpty(lookUpEdit2.Text))
            {
                labelControl1.Text = "保存成功";
                labelControl1.ForeColor = System.Drawing.Color.Green;
            }
        }
        /// <summary>
        /// Validates the local database first, then the server; on failure it writes a red message
        /// and returns without touching the file. On success it overwrites the file with one entry
        /// holding both names and the current timing, so only the latest pair is kept. Callers
        /// learn whether it wrote by checking the two lookups again.
        /// </summary>
        public void SaveConfig()
        {
            //判断本地数据库路选择
            if (string.IsNullOrEmpty(lookUpEdit1.Text))
            {
                labelControl1.Text = L["SplitOrder::DataSynchronization:PleaseSelectLocalDatabaseName"];
                labelControl1.ForeColor = System.Drawing.Color.Red;
                return;
            }
            //判断server数据库路选择
            if (string.IsNullOrEmpty(lookUpEdit2.Text))
            {
                labelControl1.Text = L["SplitOrder::DataSynchronization:PleaseSelectServerName"];
                labelControl1.ForeColor = System.Drawing.Color.Red;
                return;
            }
            //数据源，本地数据库
            var defaultRs1 = new List<DataBaseViewModel>();
            defaultRs1.Add(new DataBaseViewModel { LocalDataBase = lookUpEdit1.Text, DSName = lookUpEdit2.Text, Cron = timing });
            FileHelper.WriteFile(_jsonSerializer.Serialize(defaultRs1), _dataBaseFile);
        }
        private void btnApply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            labelControl1.Text = " ";
            memoEdit1.Text = " ";
            // An empty server selection leaves the cleared labels and tests nothing.
            servername = lookUpEdit2.Text;
            if (!string.IsNullOrWhiteSpace(servername))
            {
                // ConnectTest sets its own failure text; the same text is set again here before
                // returning.
                if (!ConnectTest(ConnectionStrings()))
                {
                    labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                    labelControl1.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                else
                {
                    labelControl1.Text = L["SplitOrder::DataSynchronization:DatabaseConnectionTestedSuccessfully"];
                    labelControl1.ForeColor = System.Drawing.Color.Green;
                    return;
                }
            }
        }
        /// <summary>
        /// The manual run: validates both selections, tests the server connection, creates a log
        /// record, then starts bkWorker. ProgressChanged and RunWorkerCompleted drive the rest.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            labelControl1.Text = " ";
            //判断本地数据库路选择
            if (string.IsNullOrEmpty(lookUpEdit1.Text))
            {
                labelControl1.Text = L["SplitOrder::DataSynchronization:PleaseSelectLocalDatabaseName"];
                labelControl1.ForeColor = System.Drawing.Color.Red;
                return;
            }
            //判断server数据库路选择
            if (string.IsNullOrEmpty(lookUpEdit2.Text))
            {
                labelControl1.Text = L["SplitOrder::DataSynchronization:PleaseSelectServerName"];
                labelControl1.ForeColor = System.Drawing.Color.Red;
                return;
            }
            // The server name is updated on every click, while the target database below changes
            // only when no run is active or starting.
            servername = lookUpEdit2.Text;
            if (!bkWorker.IsBusy && !_startingSync)
            {
                localdatabase = lookUpEdit1.Text;
            }
            // On failure ConnectTest has already written the red message.
            if (!ConnectTest(ConnectionStrings()))
            {
                return;
            }
            else
            {
                if (!bkWorker.IsBusy && !_startingSync)
                {
                    // Set before the await so a second click during CreateAsync sees a run
                    // starting and does nothing; the finally resets it whether RunWorkerAsync ran
                    // or CreateAsync threw, after which IsBusy guards further clicks.
                    _startingSync = true;
                    try
                    {
                        // PublishContent is the fixed text that marks the record as a manual run;
                        // the returned record is kept in dto for CompleteWork.
                        dto = await _dataSynchronizationLogsAppService.CreateAsync(new DataSynchronizationLogCreateDto()
                        {
                            ServerName = servername,
                            DataBase = localdatabase,
                            Handler = _currentUser.UserName,
                            PublishContent = "手动更新"
                        });
                        bkWorker.RunWorkerAsync();
                    }
                    finally
                    {
                        _startingSync = false;
                    }
                }
            }
        }
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; ProcessProgress always returns -1, so e.Result carries
            // no outcome.
            e.Result = ProcessProgress(bkWorker, e);
        }
        private int ProcessProgress(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so the service's async calls are blocked on with .Result.
            // The table list comes from a script run against the version connection, and each name
            // is passed to AddWccModelData.
            var result = -1;
            var connect = ConnectionStrings();
            string script = _dataSynchronizationsAppService.GetImportWccModelDataSQLAsync().Result;
            var userlist = FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.QueryAsync<LocalDataBaseViewModel>(script).Result;

            // Set before the first ReportProgress, so ProgessChanged never divides by a stale
            // count; with no tables the loop never reports.
            totalTable = userlist.Count;
            _logFile.WriteFeedBackLogsFile("手动执行同步开始", true);
            for (var i = 0; i < userlist.Count; i++)
            {
                // Cancellation is checked before each table; a table already being copied finishes
                // first.
                if (bkWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return result;
                }
                else
                {
                    _logFile.WriteFeedBackLogsFile("手动执行第" + i + "个开始", true);
                    var str = AddWccModelData(userlist[i].Name, connect);
                    _logFile.WriteFeedBackLogsFile("手动执行第" + i + "个结束", true);
                    // A table's error or row-count text is appended to the memo on the UI thread,
                    // so all problems accumulate for the run.
                    if (!string.IsNullOrEmpty(str))
                    {
                        if (this.IsHandleCreated) this.BeginInvoke(new Action(() =>
                        {
                            memoEdit1.Text += str;
                            memoEdit1.ForeColor = System.Drawing.Color.Red;
                        }));
                    }
                }
                // Passes the zero-based index, not a percentage; ProgessChanged converts it.
                // Example: 50 tables report 0 to 49, and the last shows 98.
                bkWorker.ReportProgress(i);
            }
            _logFile.WriteFeedBackLogsFile("手动执行同步结束", true);
            return result;
        }
        /// <summary>
        /// Returns an empty string on success or when a table is skipped, otherwise a message for
        /// the memo. The local connection reuses server, user and password from the version
        /// connection with localdatabase as the catalog; the NameValueCollection lookups ignore
        /// case, so "Data Source" matches the lowercased "data source" key.
        /// </summary>
        private string AddWccModelData(string tableName, string connect)
        {
            var str = string.Empty;
            try
            {
                if (_version == null)
                {
                    return str;
                }
                var connection = GetConnectionString(_version.GetDatabaseConnection);
                var connectLocal = string.Empty;
                if (connection.Count > 0)
                {
                    connectLocal = string.Format("Data Source={0};Initial Catalog = {1};User ID={2};Password={3};", connection["Data Source"], localdatabase, connection["User ID"], connection["Password"]);
                }
                // No parsed entries means no local connection string, and the table is skipped
                // without a message.
                if (string.IsNullOrEmpty(connectLocal))
                {
                    return str;
                }
                // IMOS is copied only for rows where ORDERID is empty, and the same condition
                // limits the delete; no row-count check follows for this table.
                if (tableName == "IMOS")
                {
                    var getTableNamesInput = new GetTableNamesInput();
                    getTableNamesInput.TableName = tableName;
                    getTableNamesInput.Condition = "where ORDERID=''";
                    var sql = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(getTableNamesInput).Result;

                    var sourceData = DataProvider.Instance(connect).GetDataTable(sql);
                    var deleteSql = _dataSynchronizationsAppService.GetDeleteTableNameDataSqlAsync(getTableNamesInput).Result;
                    ELTATO.Data.DataProvider.Instance(connectLocal).ExecuteNonQuery(deleteSql, null, null, null, null);
                    ELTATO.Data.DataProvider.Instance(connectLocal).BatchInsertKeepIdentityData(tableName, sourceData);
                }
                else if (!tableName.ToLower().Contains("idb") && !tableName.ToLower().Contains("proadmin")
                   && tableName.ToUpper() != "CAMNCNOINFO"
                    && tableName.ToUpper() != "HCORDERIMPORTLOG" && tableName.ToUpper() != "CAMPARTINFO"
                    && tableName.ToUpper() != "DRAWREF" && tableName.ToUpper() != "ORDERLOG" && tableName.ToUpper() != "ORDERLOGGING" && tableName.ToUpper() != "IMORDFOLDER"
                   && tableName.ToUpper() != "FAVORITES" && tableName.ToLower() != "hraster" && tableName.ToUpper() != "IMORDFOLDER"
                   && tableName.ToUpper() != "OBJECT" && tableName.ToUpper() != "WORKPLAN"
                   )
                {
                    var getTableNamesInput = new GetTableNamesInput();
                    getTableNamesInput.TableName = tableName;
                    var sql = _dataSynchronizationsAppService.GetTableNameDataSqlAsync(getTableNamesInput).Result;

                    var sourceData = DataProvider.Instance(connect).GetDataTable(sql);
                    // The local table is emptied before the bulk insert that keeps identity
                    // values; reversing the order would delete the rows just copied.
                    var deleteSql = _dataSynchronizationsAppService.GetDeleteTableNameDataSqlAsync(getTableNamesInput).Result;
                    ELTATO.Data.DataProvider.Instance(connectLocal).ExecuteNonQuery(deleteSql, null, null, null, null);
                    ELTATO.Data.DataProvider.Instance(connectLocal).BatchInsertKeepIdentityData(tableName, sourceData);

                    // Re-reads the local table with the same query and compares row counts with
                    // the source; a difference produces the inconsistent-rows message for this
                    // table.
                    var sqlLocal = DataProvider.Instance(connectLocal).GetDataTable(sql);
                    if (sourceData.Rows.Count != sqlLocal.Rows.Count)
                    {
                        str = tableName + L["SplitOrder::DataSynchronization:InconsistentNumberOfRows"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a "table:message" entry instead of ending the loop, so
                // remaining tables still run.
                str += tableName + ":" + ex.Message;
            }
            return str;
        }
        /// <summary>
        /// 获取数据库连接字符串
        /// </summary>
        /// <param name="connString">connString</param>
        /// <returns></returns>
        private NameValueCollection GetConnectionString(string connString)
        {
            NameValueCollection NameValue = new NameValueCollection();
            if (NameValue.Count == 0)
            {
                string[] array = connString.Split(';');

                for (int i = 0; i < array.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(array[i]))
                    {
                        string[] item = array[i].Split('=');

                        if (item.Length == 2)
                            NameValue[item[0].Trim().ToLower()] = item[1].Trim();
                    }
                }
            }
            return NameValue;
        }

        /// <summary>
        /// Runs on the UI thread; makes the bar visible and sets its range and style on each
        /// report. Position = index / totalTable * 100, truncated toward zero.
        /// </summary>
        private void ProgessChanged(object sender, ProgressChangedEventArgs e)
        {
            //实现进度条的百分比
            float fint = ((float)e.ProgressPercentage / (float)totalTable);
            progressBarControl1.Visible = true;
            progressBarControl1.Properties.Minimum = 0;
            progressBarControl1.Properties.Maximum = 100;
            progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            progressBarControl1.Position = (int)(fint * 100);
            progressBarControl1.Properties.ShowTitle = true;
            progressBarControl1.Properties.PercentView = true;
        }
        /// <summary>
        /// Runs on the UI thread after the worker ends, including after cancellation or an
        /// exception. On error or cancellation it shows that in red and leaves the log record open;
        /// otherwise it shows the completed text, then stamps the log record created in btnSave.
        /// </summary>
        private async void CompleteWork(object sender, RunWorkerCompletedEventArgs e)
        {
            // The bar is hidden whatever the outcome.
            progressBarControl1.Visible = false;
            if (e.Error != null || e.Cancelled)
            {
                // A cancelled run shows a blank red status; an error shows its innermost exception
                // message.
                labelControl1.Text = e.Error != null ? e.Error.GetBaseException().Message : " ";
                labelControl1.ForeColor = System.Drawing.Color.Red;
                return;
            }
            labelControl1.Text = L["SplitOrder::DataSynchronization:WCCDatabaseSynchronizationCompleted"];
            labelControl1.ForeColor = System.Drawing.Color.Green;
            // The completion date is set only on success, together with the fields copied from the
            // record created in btnSave.
            if (dto != null)
            {
                await _dataSynchronizationLogsAppService.UpdateAsync(dto.Id, new DataSynchronizationLogUpdateDto()
                {
                    ServerName = dto.ServerName,
                    DataBase = dto.DataBase,
                    Handler = dto.Handler,
                    CompleteDate = DateTime.Now
                });
            }
        }
        /// <summary>
        /// Loads the log data before showing the modal dialog, so it opens already filled.
        /// </summary>
        private async void btnLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            labelControl1.Text = " ";
            await _dataSynchronizationLogDialog.GetData();
            _dataSynchronizationLogDialog.ShowDialog();
        }
        /// <summary>
        /// Sets the cron expression for scheduled runs. The dialog starts with the current timing
        /// and opens only if a server is selected and its connection test passes. OK trims trailing
        /// spaces, stores the expression in timing and saves it; a job is added right away only if
        /// the toggle is already on, otherwise the toggle uses the saved timing later.
        /// </summary>
        private async void barMiCron_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(timing))
            {
                _quartzCronDialog.txtExpression.Text = timing;
            }
            labelControl1.Text = " ";
            memoEdit1.Text = " ";
            servername = lookUpEdit2.Text;
            if (!string.IsNullOrWhiteSpace(servername))
            {
                if (!ConnectTest(ConnectionStrings()))
                {
                    labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                    labelControl1.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                if (_quartzCronDialog.ShowDialog() == DialogResult.OK)
                {
                    string result = _quartzCronDialog.txtExpression.Text.TrimEnd(' ');
                    timing = result;
                    // SaveConfig writes nothing if either lookup is empty, but timing has already
                    // changed in memory.
                    SaveConfig();
                    if (barEnableDataTimingSynchronization.Checked)
                    {
                        ///定时任务
                        ///获取数据库连接
                        var connect = ConnectionStrings();
                        if (_version == null)
                        {
                            labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                            labelControl1.ForeColor = System.Drawing.Color.Red;
                            return;
                        }
                        var connection = GetConnectionString(_version.GetDatabaseConnection);
                        var connectLocal = string.Empty;
                        // Built the same way as in AddWccModelData, with lookUpEdit1's name as the
                        // catalog instead of localdatabase.
                        if (connection.Count > 0)
                        {
                            connectLocal = string.Format("Data Source={0};Initial Catalog = {1};User ID={2};Password={3};", connection["Data Source"], lookUpEdit1.Text, connection["User ID"], connection["Password"]);
                        }
                        if (string.IsNullOrEmpty(connectLocal))
                        {
                            labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                            labelControl1.ForeColor = System.Drawing.Color.Red;
                            return;
                        }

                        // The job receives connection strings, names, live service instances and
                        // the server entry list through this map; the keys must match what the job
                        // reads.
                        JobDataMap param = new JobDataMap();
                        param.Add("versionConnection", _version.GetDatabaseConnection);
                        param.Add("servernameConnection", connect);
                        param.Add("imosConnectionString", connectLocal);
                        param.Add("servername", lookUpEdit2.Text);
                        param.Add("localdatabase", lookUpEdit1.Text);
                        param.Add("dataSynchronizationLogsAppService", _dataSynchronizationLogsAppService);
                        param.Add("dataSynchronizationsAppService", _dataSynchronizationsAppService);
                        param.Add("jsonSerializer", _jsonSerializer);
                        param.Add("logFile", _logFile);
                        param.Add("dsViewModel", dsViewModel);


                        // The job is identified by server name and local database; both are kept
                        // in the statics so the toggle can stop it.
                        _jobName = lookUpEdit2.Text;
                        _jobGroup = lookUpEdit1.Text;
                        var result1 = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers.RegularDataSynchronizationAutoUpdateJob", "Fentavan.iShare.Client", param, result);
                        // A non-zero Code means the job was not added, and its Message is shown.
                        if (result1.Code != 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(result1.Message);
                        }
                    }
                    return;
                }

            }
        }
        /// <summary>
        /// Turning the toggle on needs a timing, a saved selection and a local connection string,
        /// then adds the scheduled job; turning it off stops the job recorded in _jobName and
        /// _jobGroup.
        /// </summary>
        private async void barEnableDataTimingSynchronization_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barEnableDataTimingSynchronization.Checked)///启动
            {
                // With no cron expression, the toggle is reset to off and nothing is scheduled.
                if (string.IsNullOrEmpty(timing))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(L["SplitOrder::ProductionSolutionConfig:PleaseSetTimer"]);
                    barEnableDataTimingSynchronization.Checked = false;
                    return;
                }
                // Saving first keeps the JSON file in step with the job; an empty selection fails
                // the check below and resets the toggle.
                SaveConfig();
                if (string.IsNullOrEmpty(lookUpEdit1.Text) || string.IsNullOrEmpty(lookUpEdit2.Text))
                {
                    barEnableDataTimingSynchronization.Checked = false;
                    return;
                }
                // Must be set before ConnectionStrings, which matches on servername.
                servername = lookUpEdit2.Text;

                //开启自动化
                var connect = ConnectionStrings();

                if (_version == null)
                {
                    labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                    labelControl1.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                var connection = GetConnectionString(_version.GetDatabaseConnection);
                var connectLocal = string.Empty;
                if (connection.Count > 0)
                {
                    connectLocal = string.Format("Data Source={0};Initial Catalog = {1};User ID={2};Password={3};", connection["Data Source"], lookUpEdit1.Text, connection["User ID"], connection["Password"]);
                }
                if (string.IsNullOrEmpty(connectLocal))
                {
                    labelControl1.Text = L["SplitOrder::DataSynchronization:ThereIsAnErrorInTheDatabaseConnectionPleaseCheck"];
                    labelControl1.ForeColor = System.Drawing.Color.Red;
                    return;
                }

                JobDataMap param = new JobDataMap();
                param.Add("versionConnection", _version.GetDatabaseConnection);
                param.Add("servernameConnection", connect);
                param.Add("imosConnectionString", connectLocal);
                param.Add("servername", lookUpEdit2.Text);
                param.Add("localdatabase", lookUpEdit1.Text);
                param.Add("dataSynchronizationLogsAppService", _dataSynchronizationLogsAppService);
                param.Add("dataSynchronizationsAppService", _dataSynchronizationsAppService);
                param.Add("jsonSerializer", _jsonSerializer);
                param.Add("logFile", _logFile);
                param.Add("dsViewModel", dsViewModel);

                _jobName = lookUpEdit2.Text;
                _jobGroup = lookUpEdit1.Text;
                // timing is the cron expression that schedules the job.
                var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers.RegularDataSynchronizationAutoUpdateJob", "Fentavan.iShare.Client", param, timing);
                if (result.Code != 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
                }
            }
            else
            {
                //停止job
                await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            }
        }

        /// <summary>
        /// Load is the only caller of InitBind; as async void, its exceptions are raised on the UI
        /// context, not returned to the caller.
        /// </summary>
        private async void DataSynchronizationView_Load(object sender, EventArgs e)
        {
            await InitBind();
        }
    }
}
