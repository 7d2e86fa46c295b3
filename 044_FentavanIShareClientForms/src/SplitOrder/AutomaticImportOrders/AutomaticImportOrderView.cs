/*
 * Shows this machine's import-order queue in a paged grid and lets the user start and stop a
 * scheduled background job that imports orders from a configured folder. On Load it fetches the
 * settings, checks the license, localizes the captions, sets each button's visibility from its
 * policy, and creates the Current, Finish and Error folders under the import path; Start is
 * enabled only after all of that succeeds. Start packs the paths, services and settings into a
 * Quartz JobDataMap and registers ImportOrderQueueJob with the schedule center at the configured
 * interval. A WinForms timer at the same interval refreshes the grid and re-checks the license
 * about once an hour. Stop and the destruction of the control's handle both stop the job by the
 * same fixed name and group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using ELTATO.Version;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders.Jobs;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.Shared.UI;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.SplitOrder.AutomaticImportOrderQueues;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.Settings;
using pelvoVan.Application.Enums;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Timer = System.Windows.Forms.Timer;
using AbpStringExtensions = System.AbpStringExtensions;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Quartz.Util;
using Quartz;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders
{
    /// <summary>
    /// 导单主界面
    /// </summary>
    public partial class AutomaticImportOrderView : XtraUserControl, ITransientDependency
    {
        private readonly Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IImportOrderService _importOrderService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        /// <summary>
        /// Fetched in InitDataBindLoadAsync and fetched again on every Start, so the job gets the
        /// settings as they are at that moment; Clear reads its import path.
        /// </summary>
        private SplitOrderSettingDto _settingDto;
        /// <summary>
        /// Set in InitDataBind to the "Current" subfolder of the import path; the job receives it
        /// under the key "_currentPath" and Clear deletes the .txt files in it.
        /// </summary>
        private string _currentPath;
        /// <summary>
        /// Finish\yyyy-MM-dd under the import path, dated when InitDataBind ran; it is not
        /// recomputed on Start, so a view left open past midnight keeps the earlier day's folder.
        /// </summary>
        private string _finishPath;
        /// <summary>
        /// Error\yyyy-MM-dd under the import path, built the same way as _finishPath.
        /// </summary>
        private string _errorPath = string.Empty;
        /// <summary>
        /// Localizer indexed by resource keys such as "iShare::Notification"; it is also passed to
        /// the job under the key "L".
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IImportOrderLogAppService _importOrderLogAppService;
        private static readonly object _lockXmlFileObj = new object();
        private static readonly object _lockImportOrderObj = new object();
        private readonly ImportedOrderCustomizeProjectManager _importedOrderCustomizeProjectManager;
        /// <summary>
        /// Current user name passed through GetSubStringLength(30); it is set in InitDataBind, read
        /// again on each Start, and handed to the job.
        /// </summary>
        private string _handler;
        /// <summary>
        /// Read once from IPScanner in InitDataBind; it filters the queue rows in Reload and Clear,
        /// so each machine sees and clears only its own records.
        /// </summary>
        private string _ipAddress;
        private readonly GenerateQuotationManager _generateQuotationManager;
        private readonly ILogFile _logFile;
        /// <summary>
        /// Paging state used both to page the queue query and to format the navigator's record
        /// text.
        /// </summary>
        private Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private IAutomaticImportOrderQueuesAppService _automaticImportOrderQueuesAppService;
        private IObjectMapper _objectMapper;
        /// <summary>
        /// Starts and stops the Quartz job; every call in this view uses the _jobName/_jobGroup
        /// pair, so Stop and handle destruction reach the job that Start added.
        /// </summary>
        private readonly IScheduleCenter _scheduleCenter;
        private const string _jobName = "ImportOrderQueueName";
        private const string _jobGroup = "ImportOrderQueueGroup";
        private readonly InitWCCBindManager _initWCCBindManager;

        /// <summary>
        /// 记录授权时间，只记录上一次授权时间
        /// </summary>
        private DateTime _currentTime = DateTime.Now;

        /// <summary>
        /// Stores the injected services, hooks HandleDestroyed so the job is stopped with the
        /// control, and builds the designer layout.
        /// </summary>
        public AutomaticImportOrderView(
            Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService licenseVersionsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILocalizationConfiguration l,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IImportOrderAppService importOrderAppService,
            IImportOrderService importOrderService,
            IImportOrderLogAppService importOrderLogAppService,
            GenerateQuotationManager generateQuotationManager,
            ILogFile logFile,
            DogLicenseManager dogLicenseManager,
            ImportedOrderCustomizeProjectManager importedOrderCustomizeProjectManager,
            IAddDynamicButtonService addDynamicButtonService,
            IAutomaticImportOrderQueuesAppService automaticImportOrderQueuesAppService,
            IObjectMapper objectMapper,
            IScheduleCenter scheduleCenter,
            InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _dogLicenseManager = dogLicenseManager;
            _logFile = logFile;
            _generateQuotationManager = generateQuotationManager;
            _importOrderLogAppService = importOrderLogAppService;
            _importOrderService = importOrderService;
            _importOrderAppService = importOrderAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _licenseVersionsAppService = licenseVersionsAppService;
            _importedOrderCustomizeProjectManager = importedOrderCustomizeProjectManager;
            _addDynamicButtonService = addDynamicButtonService;
            _automaticImportOrderQueuesAppService = automaticImportOrderQueuesAppService;
            _objectMapper = objectMapper;
            _scheduleCenter = scheduleCenter;
            this.HandleDestroyed += AutomaticImportOrderView_HandleDestroyed;
            InitializeComponent();
            // Start stays disabled until InitDataBind finishes creating the folders; if the import
            // path is missing, it is never enabled.
            btnStart.Enabled = false;
        }

        /// <summary>
        /// Stops the scheduled job when the window handle goes away, so the import does not keep
        /// running after the view is closed.
        /// </summary>
        private async void AutomaticImportOrderView_HandleDestroyed(object sender, EventArgs e)
        {
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }

        /// <summary>
        /// The settings must be loaded first, because InitDataBind reads
        /// _settingDto.AutomaticSplitOrderSettingDto.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            _settingDto = await _splitOrderSettingsAppService.GetAsync();
            await InitDataBind();
        }

        private async Task InitDataBind()
        {
            // The returned license status is not inspected here; the hourly check in timer_Tick is
            // the one that acts on it.
            await _dogLicenseManager.CheckLicenseAsync();
            // Captions come from the field name, e.g. OrderId becomes the key
            // "SplitOrder::ImportOrderQueues:OrderId"; ToList takes a snapshot of the column
            // collection before the loop runs.
            foreach (var item in gridView.Columns.ToList())
            {
                item.Caption = L["SplitOrder::ImportOrderQueues:" + item.FieldName];
            }
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            // Each button is shown only when its policy is granted; otherwise it is hidden
            // entirely rather than disabled.
            btnStart.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.AutomaticImportOrders.Start") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnStop.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.AutomaticImportOrders.Stop") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            btnClear.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.AutomaticImportOrders.Clear") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1); 
            // Fills the status lookup used by the ImportOrderLogStatus column with the
            // AutomaticImportOrderStatus values, each captioned by the prefix key plus its name.
            LookupEditControlHelper<AutomaticImportOrderStatus>.InitLookupEditDatasource(riLookUpEdt_AutomaticImportOrderStatus, L, "SplitOrder::Enum:AutomaticImportOrderStatus:");
            var currentUserDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            _handler = currentUserDto.UserName.GetSubStringLength(30);
            _ipAddress = IPScanner.GetIpAddress();
            // Settings without an automatic import section name no import folder either.
            if (_settingDto.AutomaticSplitOrderSettingDto == null || _settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath.IsNullOrEmpty() || !Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(_settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath))
            {
                // Returning here leaves Start disabled and leaves the timer interval, folder paths
                // and grid unset.
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::AutomaticImportOrderPathIsNotExistMsg"], L["iShare::Notification"]);
                return;
            }
            // TimeInterval is in seconds, and WinForms Timer.Interval is in milliseconds, e.g. 30
            // becomes 30000; a value below 1 makes the setter throw.
            timer.Interval = _settingDto.AutomaticSplitOrderSettingDto.TimeInterval * 1000;
            // Created up front so the job and Clear can rely on the folder existing.
            _currentPath = Path.Combine(_settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath, "Current");
            DirectoryHelper.CreateDirectory(_currentPath);
            // The date suffix gives each day its own Finish folder.
            _finishPath = Path.Combine(_settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath, "Finish", DateTime.Now.ToString("yyyy-MM-dd"));
            DirectoryHelper.CreateDirectory(_finishPath);
            _errorPath = Path.Combine(_settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath, "Error", DateTime.Now.ToString("yyyy-MM-dd"));
            DirectoryHelper.CreateDirectory(_errorPath);
            _dogLicenseManager.DisplayLicenseMessage(false);
            // Fills the grid once before Start becomes usable.
            await Reload();
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Disables Start first so a second click cannot register the job twice; only
        /// StopTimerEventAsync enables it again, including after the early returns below.
        /// </summary>
        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = false;
            // The overlay is closed in finally, so every return path below removes it.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                timer.Enabled = true;
                var currentUserDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                _handler = currentUserDto.UserName.GetSubStringLength(30);
                // Re-reads the settings so that an interval or path changed since Load reaches the
                // job.
                _settingDto = await _splitOrderSettingsAppService.GetAsync();
                IJudgeVersion version = await _initWCCBindManager.GetIXVersionAsync();
                // Without a version object no job is scheduled.
                if (version == null)
                {
                    return;
                }
                // Settings without an automatic section schedule nothing, and the overlay simply
                // closes.
                if (_settingDto.AutomaticSplitOrderSettingDto != null)
                {
                    // Keys come from nameof, e.g. nameof(_currentPath) is "_currentPath", and the
                    // version is stored under the literal "_version"; the job must read the same
                    // keys, so renaming a field here changes a key.
                    JobDataMap parameter = new JobDataMap();
                    parameter.Add(new KeyValuePair<string, object>(nameof(_currentPath), _currentPath));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_finishPath), _finishPath));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_errorPath), _errorPath));
                    parameter.Add(new KeyValuePair<string, object>("_version", version));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_licenseVersionsAppService), _licenseVersionsAppService));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_importOrderService), _importOrderService));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_importOrderAppService), _importOrderAppService));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_settingDto), _settingDto));
                    parameter.Add(new KeyValuePair<string, object>(nameof(L), L));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_applicationConfigurationProvider), _applicationConfigurationProvider));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_importOrderLogAppService), _importOrderLogAppService));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_importedOrderCustomizeProjectManager), _importedOrderCustomizeProjectManager));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_handler), _handler));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_ipAddress), _ipAddress));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_generateQuotationManager), _generateQuotationManager));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_logFile), _logFile));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_automaticImportOrderQueuesAppService), _automaticImportOrderQueuesAppService));
                    parameter.Add(new KeyValuePair<string, object>(nameof(_objectMapper), _objectMapper));
                    
                    var intervalSeconds = _settingDto.AutomaticSplitOrderSettingDto.TimeInterval;
                    // The job type is passed by full name plus assembly name, and it fires every
                    // intervalSeconds seconds.
                    var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(ImportOrderQueueJob).FullName, typeof(ImportOrderQueueJob).Assembly.GetName().Name, parameter, intervalSeconds);
                    // A nonzero Code means the job was not added; its message is shown and the
                    // grid timer is not restarted with the new interval.
                    if (result.Code != 0)
                    {
                        XtraMessageBox.Show(result.Message);
                        return;
                    }
                    // Keeps the grid refresh in step with the job interval, e.g. 60 seconds gives
                    // 60000 ms.
                    timer.Interval = intervalSeconds * 1000;
                    timer.Start();
                }
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// The overlay blocks the view while the job stops; it is closed only after
        /// StopTimerEventAsync completes.
        /// </summary>
        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
            await StopTimerEventAsync();
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Stops the job first, then the refresh timer, then re-enables Start so the user can
        /// schedule the job again.
        /// </summary>
        private async Task StopTimerEventAsync()
        {
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            timer.Enabled = false;
            timer.Stop();
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Each tick refreshes the grid; the license is re-checked only when more than an hour has
        /// passed since _currentTime, e.g. with a 30-second interval roughly every 121st tick.
        /// </summary>
        private async void timer_Tick(object sender, EventArgs e)
        {
            await Reload();
            if ((DateTime.Now - _currentTime).TotalHours > 1)
            {
                // The time is reset before the check, so a slow or failing check is not retried on
                // the next tick.
                _currentTime = DateTime.Now;
                var status = await _dogLicenseManager.CheckLicenseAsync();
                // Any of these three statuses stops the job and the timer and shows the license
                // message.
                if (status == LicenseKeyStatus.Expired || status == LicenseKeyStatus.Unauthorized || status == LicenseKeyStatus.Unqualified)
                {
                    await StopTimerEventAsync();
                    _dogLicenseManager.DisplayLicenseMessage(true);
                }
            }
        }

        /// <summary>
        /// async void Load handler; the view's whole initialization runs from here.
        /// </summary>
        private async void AutomaticImportOrderView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Asks the server for one page of this IP's queue rows, sorted by the grid's current sort
        /// expression.
        /// </summary>
        private async Task Reload()
        {
            var result = await _automaticImportOrderQueuesAppService.GetListAsync(new GetAutomaticImportOrderQueuesInput()
            {
                IpAddress = _ipAddress,
                Sorting=gridView.GetSortExpression()
            }.Paged(_page));
            // Maps the DTOs into view models; the mapped list is only an intermediate result.
            var list = _objectMapper.Map<IReadOnlyList<AutomaticImportOrderQueueDto>, BindingList<ImportOrderQueueViewModel>>(result.Items);
            // The source is a LINQ ordering of that list, so only the rows on the current page are
            // sorted by status, highest enum value first.
            gridControl.DataSource = list.OrderByDescending(s => s.ImportOrderLogStatus);
            // Formats the localized "Record {0} of {1}" text from the page state and the server's
            // total count.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// Clears both the pending files and the server-side NotStarted queue rows, after the user
        /// confirms with OK.
        /// </summary>
        private async void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dr = XtraMessageBox.Show(this, L["SplitOrder::DeleteAllUnStartOrderMsg"], L["iShare::Actions"], MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (DialogResult.OK == dr)
            {
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);
                // When the import path is absolute, _currentPath is absolute too, and Path.Combine
                // returns it unchanged.
                var importOrderFolder = Path.Combine(_settingDto.AutomaticSplitOrderSettingDto.AutomaticImportOrderPath, _currentPath);
                _logFile.WriteImportLogsFile("开始清除导单队列", true);
                // Each returned entry's Key is used as the file path to log and delete.
                var eyFiles = FileHelper.GetFiles(importOrderFolder, "*.txt");
                foreach (var file in eyFiles)
                {
                    _logFile.WriteImportLogsFile("移除：" + file.Key, true);
                    FileHelper.DeleteFile(file.Key, false);
                }
                // MaxResultCount caps this at 1000 rows, so a single Clear removes at most 1000
                // NotStarted records for this IP.
                var list = await _automaticImportOrderQueuesAppService.GetListAsync(new GetAutomaticImportOrderQueuesInput()
                {
                    MaxResultCount = 1000,
                    IpAddress = _ipAddress
                });

                List<Guid> ids = new List<Guid>();
                foreach (var item in list.Items)
                {
                    // Rows that have already started or finished are kept; only NotStarted rows
                    // are collected for deletion.
                    if (item.ImportOrderLogStatus == AutomaticImportOrderStatus.NotStarted)
                    {
                        _logFile.WriteImportLogsFile("移除：" + item.OrderId, true);
                        ids.Add(item.Id);
                    }
                }
                // Skips the delete call when there are no rows to delete.
                if (ids.Count > 0)
                {
                    await _automaticImportOrderQueuesAppService.DeleteManyAsync(ids);
                }
                _logFile.WriteImportLogsFile("结束清除导单队列", true);
                // Refreshes the grid so the removed rows disappear before the overlay closes.
                await Reload();
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }
    }
}
