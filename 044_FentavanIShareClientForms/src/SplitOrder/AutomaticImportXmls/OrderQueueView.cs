/*
 * Hosts the per-workstation order queue screen and starts or stops a scheduled Quartz job that
 * processes queued orders. On load it reads this machine's IP address and a version object,
 * creates the Error, Finish and FileBackup folders under the version's input path, localizes and
 * permission-gates the ribbon buttons, and fills the grid with this IP's queue rows a page at a
 * time. Start checks the license file and running processes, then packs every service, path and
 * setting into a JobDataMap and registers the job. A WinForms timer then reloads the grid on each
 * tick and rechecks the license about once an hour. When the job reports an order, a static
 * callback on OrderQueueJob lands here and triggers report export, import into the order system
 * and quotation generation, or marks the order's audit status as failed.
 */
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.Menu;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.Settings;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls;
using System.IO;
using ELTATO;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Volo.Abp.Application.Dtos;
using System.Timers;
using Fentavan.iShare.Client.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.SplitOrder.OrderWorkStations;
using System.Net.NetworkInformation;
using Fentavan.iShare.Client.ViewModels;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs;
using Fentavan.Utility.Net;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.ImportSplitOrderMappings;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.SalesOrder.JsonCheck;
using Fentavan.SalesOrder.JsonCheckResults;
using FreeSql;
using Fentavan.SplitOrder.JsonCheckQueueLogs;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using pelvoVan.Application.Enums;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers;
using DevExpress.XtraGrid.Columns;
using Fentavan.IShare.Client.Core.SignalR.OptimizationQueue;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Quartz;
using Fentavan.Utility.Diagnostics;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls
{
    public partial class OrderQueueView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        #region  Kps

        /// <summary>
        /// Localizer indexed by resource key; its results are cast to string for captions and
        /// messages throughout.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderQueueAppService _orderQueueAppService;
        private readonly IOrderLogAppService _orderLogAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IImportXmlConfigService _importXmlConfigService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly ILogFile _logFile;
        private readonly IReportOutputService _reportOutputService;
        private readonly IImportOrderService _importOrderService;
        private readonly IOrderWorkStationsAppService _orderWorkStationsAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        /// <summary>
        /// Set in InitDataBindLoadAsync; it supplies the input folder, the database connection and
        /// the database user, and is handed to the job. While it is null, Start stays disabled.
        /// </summary>
        private ELTATO.Version.IJudgeVersion _version;
        /// <summary>
        /// These three folders sit under the version's input path and are set only when that path
        /// exists; the job gets them through the data map, and DeleteCurrentXmlFile copies files
        /// out of the backup folder into the other two.
        /// </summary>
        private string _errorPath;
        private string _finishPath;
        private string _fileBackupPath;
        /// <summary>
        /// This machine's address; it filters every queue query, so the grid shows only rows for
        /// this workstation, and it is also used to find this machine's work station records.
        /// </summary>
        private string _ipAddress;
        /// <summary>
        /// Name and group identify the one scheduled job; the same pair is used to add it on Start
        /// and to stop it on Stop, on license failure and when the handle is destroyed.
        /// </summary>
        private const string _jobName = "OrderQueueName", _jobGroup = "OrderQueueGroup";
        /// <summary>
        /// Loaded fresh on every Start and read later by the completion callbacks, so changed
        /// settings take effect only after the next Start.
        /// </summary>
        private SplitOrderSettingDto _settingDto;
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ImportRegisterFileDialog _importFileRegisterDialog;
        private readonly IImportOrderLogAppService _importOrderLogAppService;
        private readonly Fentavan.CustomMenu.LicenseManages.ILicenseManageAppService _licenseManageAppService;
        private Fentavan.CustomMenu.LicenseManages.LicenseManageDto _licenseManageDto;
        /// <summary>
        /// True when at least one enabled order work station exists; it gates the hub connection
        /// and the work station status updates.
        /// </summary>
        private bool _isExistOrderWorkStation;
        private readonly GenerateQuotationManager _generateQuotationManager;
        private readonly IJsonCheckAppService _jsonCheckAppService;
        private readonly IJsonCheckQueueLogsAppService _jsonCheckQueueLogsAppService;
        private readonly ManualAuditManager _manualAuditManager;
        private readonly IJsonCheckResultsAppService _jsonCheckResultsAppService;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IImportSplitOrderMappingsAppService _importSplitOrderMappingsAppService;
        private readonly IOptimizationQueueHubConect _optimizationQueueHubConect;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly Fentavan.SplitOrder.AuditOrders.IAuditOrderAppService _auditOrderAppService;
        private readonly Fentavan.SplitOrder.IXChecks.IIXChecksAppService _iXChecksAppService;
        private readonly InitWCCBindManager _initWCCBindManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly DatabaseSyncPublishMananger _databaseSyncPublishMananger;
        /// <summary>
        /// Paging state shared by the navigator buttons and Reload; the navigator changes it and
        /// Reload applies it to the query.
        /// </summary>
        private Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        /// <summary>
        /// Process names checked before Start; if any is running, the user must agree to have them
        /// killed or Start is cancelled.
        /// </summary>
        private string[] processNames = new string[] { "acad", "camcenter", "wcc", "imos" };
        /// <summary>
        /// Current user name passed through GetSubStringLength(30) on Start and given to the job as
        /// the handler.
        /// </summary>
        private string _handler = string.Empty;
        /// <summary>
        /// Holds the search view model whose Name property is bound to the order id text box;
        /// Reload reads that Name as the order id filter.
        /// </summary>
        private MVVMContext _mvvmContext = new MVVMContext();
        /// <summary>
        /// Time of the last license check; timer_Tick compares against it to recheck about once an
        /// hour.
        /// </summary>
        private DateTime _currentTime = DateTime.Now;
        /// <summary>
        /// Default, enabled import mappings loaded in InitBind and handed to the job on Start.
        /// </summary>
        private List<ImportSplitOrderMappingDto> _importSplitOrderMappingDtos = new List<ImportSplitOrderMappingDto>();
        /// <summary>
        /// Filled from the license file's data on Start when parsing succeeds, then passed to the
        /// job.
        /// </summary>
        private List<string> _specialVersions = new List<string>();

        /// <summary>
        /// Every dependency is injected; the control is registered as transient, so each resolve
        /// builds a new view.
        /// </summary>
        public OrderQueueView(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IOrderQueueAppService orderQueueAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IOrderLogAppService orderLogAppService,
            IImportXmlConfigService importXmlConfigService,
            IApplicationConfigurationProvider profileAppService,
            IImportOrderAppService importOrderAppService,
            IReportOutputService reportOutputService,
            IImportOrderService importOrderService,
            ILogFile logFile,
            IOrderWorkStationsAppService orderWorkStationAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ISalesOrderAppService salesOrderAppService,
            ImportRegisterFileDialog importFileRegisterDialog,
            IImportOrderLogAppService importOrderLogAppService,
            Fentavan.CustomMenu.LicenseManages.ILicenseManageAppService licenseManageAppService,
            GenerateQuotationManager generateQuotationManager,
            IJsonCheckAppService jsonCheckAppService,
            IJsonCheckQueueLogsAppService jsonCheckQueueLogsAppService,
            ManualAuditManager manualAuditManager,
            IJsonCheckResultsAppService jsonCheckResultsAppService,
            DogLicenseManager dogLicenseManager,
            IImportSplitOrderMappingsAppService importSplitOrderMappingsAppService,
            IOptimizationQueueHubConect optimizationQueueHubConect,
            IScheduleCenter scheduleCenter,
            Fentavan.SplitOrder.AuditOrders.IAuditOrderAppService auditOrderAppService,
            Fentavan.SplitOrder.IXChecks.IIXChecksAppService iXChecksAppService,
            IAddDynamicButtonService addDynamicButtonService,
            DatabaseSyncPublishMananger databaseSyncPublishMananger,
            InitWCCBindManager initWCCBindManager)
        {
            _initWCCBindManager = initWCCBindManager;
            _auditOrderAppService = auditOrderAppService;
            _importSplitOrderMappingsAppService = importSplitOrderMappingsAppService;
            _dogLicenseManager = dogLicenseManager;
            _manualAuditManager = manualAuditManager;
            _jsonCheckAppService = jsonCheckAppService;
            _jsonCheckQueueLogsAppService = jsonCheckQueueLogsAppService;
            _generateQuotationManager = generateQuotationManager;
            _licenseManageAppService = licenseManageAppService;
            _importOrderLogAppService = importOrderLogAppService;
            _importFileRegisterDialog = importFileRegisterDialog;
            _salesOrderAppService = salesOrderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _orderQueueAppService = orderQueueAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            L = l;
            _orderLogAppService = orderLogAppService;
            _importXmlConfigService = importXmlConfigService;
            _importOrderAppService = importOrderAppService;
            _logFile = logFile;
            _reportOutputService = reportOutputService;
            _importOrderService = importOrderService;
            _orderWorkStationsAppService = orderWorkStationAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _jsonCheckResultsAppService = jsonCheckResultsAppService;
            _optimizationQueueHubConect = optimizationQueueHubConect;
            _scheduleCenter = scheduleCenter;
            _iXChecksAppService = iXChecksAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _databaseSyncPublishMananger = databaseSyncPublishMananger;
            // Subscribed before the designer code runs, so the scheduled job is stopped whenever
            // this control's window handle goes away.
            HandleDestroyed += OrderQueueView_HandleDestroyed;
            InitializeComponent();
        }

        /// <summary>
        /// Detaches this view from the job's static completion callback before stopping the job, so
        /// a run that finishes afterwards has no view to call back into. async void: the stop is
        /// not awaited by the caller.
        /// </summary>
        private async void OrderQueueView_HandleDestroyed(object sender, EventArgs e)
        {
            // The callback is static and shared, so clearing it affects every view; only one view
            // at a time receives completion events.
            if (OrderQueueJob.ExecuteCompleteAction != null)
            {
                OrderQueueJob.ExecuteCompleteAction = null;
            }
            await this._scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }
        #endregion

        /// <summary>
        /// The tag is one of the strings set on the navigator's custom buttons (FirstPage,
        /// PrevPage, NextPage, LastPage); _page turns it into a page move, and Reload re-queries
        /// with the new page.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        /// <summary>
        /// Prepares the working folders, then runs the rest of the setup whether or not the input
        /// path exists.
        /// </summary>
        private async Task InitDataBind()
        {
            // The input folder comes from the version object; the three subfolders hold backups of
            // imported files and copies of deleted finished or failed orders.
            var path = _version.GetSIMXMLIN;
            if (DirectoryHelper.IsExistDirectory(path))
            {
                _errorPath = Path.Combine(path, "Error");
                _finishPath = Path.Combine(path, "Finish");
                _fileBackupPath = Path.Combine(path, "FileBackup");
                DirectoryHelper.CreateDirectory(_errorPath);
                DirectoryHelper.CreateDirectory(_finishPath);
                DirectoryHelper.CreateDirectory(_fileBackupPath);
            }
            else
            {
                // With no input folder the folder fields stay null and Start is disabled, but the
                // grid, buttons and bindings are still set up below.
                XtraMessageBox.Show(string.Format((string)L["SplitOrder::ImportXmlPathIsNotExist"], path));
                btnStart.Enabled = false;
            }

            await InitBind();
        }

        /// <summary>
        /// Localizes controls, applies license policies, loads configuration and lookup data, fills
        /// the grid once and hooks the job callback. Reload at the end needs the MVVM context and
        /// _pageConfigurationDto, which is why they are set first.
        /// </summary>
        private async Task InitBind()
        {
            // Its result is not used here; the license state is shown afterwards by
            // DisplayLicenseMessage.
            await _dogLicenseManager.CheckLicenseAsync();
            txtOrderId.Properties.NullValuePrompt = (string)L["SplitOrder::Proadmin:NAME"];
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            // Each button is shown only if the named policy is granted; Reload, Layout and
            // LayoutRestore have no policy check and are always visible.
            btnStart.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Start")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnStop.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Stop")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            btnClear.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Clear")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnDelete.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Delete")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            btnSearch.Visible = await  _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Search");
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnReset.InitImageAndLanguage("iShare::Permission:Reset", L);
            btnReset.Visibility = (await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Reset")) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            // The single Ellipsis button in the Action column becomes the Top command; it stays
            // visible but is disabled without the Top policy.
            repositoryItemButtonEdit.Buttons[0].Caption = (string)L["iShare::Permission:Top"];
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            repositoryItemButtonEdit.Buttons[0].Enabled = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.OrderQueues.Top");

            var columns = gridView.Columns.ToList();
            foreach (var column in columns)
            {
                // Column captions come from resource keys built from the field name, so a renamed
                // FieldName also needs a matching resource key.
                column.Caption = (string)L["SplitOrder::OrderQueues:" + column.FieldName];
            }
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);

            this._mvvmContext.ViewModelType = typeof(SplitOrderImportSearchViewModel);
            // Binds the text box to the view model's Name, which Reload uses as the order id
            // filter.
            _mvvmContext.SetBinding(txtOrderId, p => p.EditValue, nameof(SplitOrderImportSearchViewModel.Name));
            gridView.OptionsNotAllow();
            // Fills the status lookup from the AutomaticImportXmlStatus enum, with one resource
            // key per member under the given prefix.
            Shared.Helpers.LookupEditControlHelper<AutomaticImportXmlStatus>.InitLookupEditDatasource(repositoryItemLookUpEditAutomaticImportXmlStatus, L, "SplitOrder::Enum:AutomaticImportXmlStatus:");
            // The saved grid layout for this route key; Reload applies it on every refresh.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.Basic.OrderQueues");
            _licenseManageDto = await _licenseManageAppService.GetLicenseManageAsync();
            var orderWorkStations = await _orderWorkStationsAppService.GetListAsync(new GetOrderWorkStationsInput() { IsEnable = true });
            var importSplitOrderMappingDtos = await _importSplitOrderMappingsAppService.GetListAsync(new Fentavan.SalesOrder.ImportSplitOrderMappings.GetImportSplitOrderMappingsInput() { IsDefault = true, IsEnable = true });
            _importSplitOrderMappingDtos = importSplitOrderMappingDtos.Items.ToList();
            // Only enabled work stations count toward this flag.
            _isExistOrderWorkStation = orderWorkStations.Items.Count > 0;
            await Reload();
            _dogLicenseManager.DisplayLicenseMessage();
            // Attaches this view only if no other view has, so repeated setup or a second view
            // adds no duplicate handler; += on a null delegate is plain assignment.
            if (OrderQueueJob.ExecuteCompleteAction == null)
            {
                OrderQueueJob.ExecuteCompleteAction += OrderQueueJob_ExecuteCompleteEvent;
            }

            // The hub connection uses the base URL from the local client configuration, and is
            // opened only when work stations exist.
            var profile = new ClientConfiguration().LoadConfiguration();

            if (_isExistOrderWorkStation)
            {
                await this._optimizationQueueHubConect.Connect(profile.BaseUrl);
            }
        }

        /// <summary>
        /// Load-time entry: the IP address must be set before InitDataBind because Reload filters
        /// by it.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            _ipAddress = IPScanner.GetIpAddress();
            labIPAddress.Caption = (string)L["SplitOrder::OrderQueues:IPAddress"] + " : " + _ipAddress;
            // Fixed caption color for the IP label.
            labIPAddress.ItemAppearance.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            this._version = await this._initWCCBindManager.GetIXVersionAsync();
            // Without a version, Start is disabled and the whole InitDataBind chain is skipped, so
            // the grid is never filled and the buttons keep their designer captions and default
            // visibility.
            if (this._version is null)
            {
                btnStart.Enabled = false;
                return;
            }
            await InitDataBind();

        }

        /// <summary>
        /// Fetches one page of this machine's queue rows (without XML content), filtered by the
        /// bound order id and sorted by the grid's own sort expression, then updates the grid, the
        /// record counter and the saved layout.
        /// </summary>
        private async Task Reload()
        {
            var model = this._mvvmContext.GetViewModel<SplitOrderImportSearchViewModel>();
            var list = await _orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput()
            {
                OrderId = model.Name,
                IPAddress = _ipAddress,
                Sorting = gridView.GetSortExpression(),
            }.Paged(_page));

            var viewModel = _objectMapper.Map<IReadOnlyList<OrderQueueDto>, BindingList<OrderQueueViewModel>>(list.Items);
            // The page that comes back is sorted again on the client by status enum value, highest
            // first; this order applies within the current page only.
            gridControl.DataSource = viewModel.OrderByDescending(s => s.AutomaticImportXmlStatus);
            // The record text is built from the page state and the total count, then passed
            // through the localizer again as a key.
            gridControl.EmbeddedNavigator.TextStringFormat = (string)L[_page.ToString((string)L["iShare::Record {0} of {1}"], list.TotalCount)];

            // Applied after the data source is set; after LayoutRestore _pageConfigurationDto is
            // null and null is passed here.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Runs checks in order (license file, open processes, work station permission, input
        /// folder, configuration files), then clears old BLDR rows and registers the job. Any
        /// failed check returns before the job is added.
        /// </summary>
        private async void btnStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region  加密锁相关操作
            // The license file is read from Lic/EAI.Key under the application's base folder.
            var licService = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lic", "EAI.Key");
            var operationResult = AnalysisLicenseFactory.AnalysisLiscenseFile(licService);
            // A parse error stops Start only when CheckKeyVersionAsync is false; the user then
            // gets the register dialog and Start is abandoned.
            if (operationResult.ResultType == OptimizeResultType.Error && !this._dogLicenseManager.CheckKeyVersionAsync)
            {
                _logFile.WriteImportLogsFile("加密锁文件异常，信息是" + operationResult.Message, true);
                _importFileRegisterDialog.ShowDialog();
                return;
            }
            if (operationResult.ResultType == OptimizeResultType.Success)
            {
                _specialVersions = operationResult.Data as List<string>;
            }
            #endregion

            #region  检查AutoCad是否打开

            // If any listed process is running, No cancels Start and Yes kills all of them before
            // going on.
            if (ProcessHelper.CheckProcess(processNames))
            {
                if (XtraMessageBox.Show((string)L["SplitOrder::AutoCadOpenedMsg"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                };
                ProcessHelper.KillProcess(processNames);
            }
            #endregion

            #region 是否有带有权限 SplitOrder.OrderWorkStations

            // This only writes a log line; Start continues when both the permission and work
            // stations are present.
            if (_licenseManageDto.RoleLists.Contains("SplitOrder.OrderWorkStations") && _isExistOrderWorkStation)
            {
                _logFile.WriteImportLogsFile("有多工作站权限，无法单独拆单分配", true);
            }

            #endregion

            // Every return after this line closes the overlay first, and so does the end of the
            // method.
            var _overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            var simxmlPath = this._version.GetSIMXMLIN;
            if (DirectoryHelper.IsExistDirectory(simxmlPath))
            {
                #region Check ix/ wsconfig 配置文件

                // Checks or writes the version's configuration files; anything other than Success
                // cancels Start with the returned message.
                var operationResult2 = _importXmlConfigService.ConfigXmlFile(this._version);
                if (operationResult2.ResultType != OperationResultType.Success)
                {
                    XtraMessageBox.Show(operationResult2.Message);
                    SplashScreenManager.CloseOverlayForm(_overlayHandle);
                    return;
                }

                #endregion

                #region  参数
                // The current user's name is truncated via GetSubStringLength before it goes to
                // the job.
                _handler = (await _applicationConfigurationProvider.GetCurrentUserDtoAsync()).UserName.GetSubStringLength(30);
                // The settings are reloaded from the server on each Start.
                _settingDto = await _splitOrderSettingsAppService.GetAsync();
                //删除BLDRLIST中的历史数据
                Shared.FreeSqlHelper.GetFreeSql(this._version.GetDatabaseConnection).Delete<ImportXmls.ViewModels.BldrListViewModel>().Where(s => s.SOURCE == this._version.GetDbUser).ExecuteAffrows();
                #endregion

                // If the automatic split settings are missing, nothing is scheduled and the
                // overlay closes with no message.
                if (_settingDto.AutomaticSplitOrderSettingDto != null)
                {
                    // Quartz gives this map to the job, which reads its services, paths and
                    // settings from it by string key; a key renamed here must also be renamed
                    // where the job reads it. The version appears twice, under JudgeVersion and
                    // IJudgeVersion.
                    JobDataMap dataMap = new JobDataMap() {
                        { "LicenseManageDto", this._licenseManageDto},
                        { "IsExistOrderWorkStation", this._isExistOrderWorkStation},
                        { "ILocalizationConfiguration", this.L},
                        { "JudgeVersion", this._version},
                        { "Handler", _handler},
                        { "IpAddress", _ipAddress},
                        { "FileBackupPath", _fileBackupPath},
                        { "ErrorPath", _errorPath},
                        { "FinishPath", _finishPath},
                        { "IOrderQueueAppService", this._orderQueueAppService},
                        { "IOrderLogAppService", this._orderLogAppService},
                        { "ImportSplitOrderMappingDto", this._importSplitOrderMappingDtos},
                        { "IImportSplitOrderMappingsAppService", this._importSplitOrderMappingsAppService},
                        { "LogFile", this._logFile},
                        { "SplitOrderSettingDto", _settingDto },
                        { "IImportXmlConfigService" , _importXmlConfigService },
                        { "IJudgeVersion" , _version },
                        { "IOrderWorkStationsAppService" , _orderWorkStationsAppService},
                        { "IObjectMapper" , _objectMapper},
                        { "IApplicationConfigurationProvider" , _applicationConfigurationProvider},
                        { "GenerateQuotationManager" , _generateQuotationManager},
                        { "IJsonCheckAppService" , _jsonCheckAppService},
                        { "IJsonCheckQueueLogsAppService" , _jsonCheckQueueLogsAppService},
                        { "ManualAuditManager" , _manualAuditManager},
                        { "IJsonCheckResultsAppService" , _jsonCheckResultsAppService},
                        { "ISalesOrderAppService" , _salesOrderAppService},
                        { "IImportOrderService" , _importOrderService},
                        { "IImportOrderAppService", _importOrderAppService },
                        { "IImportOrderLogAppService" , _importOrderLogAppService },
                        {"DogLicenseManager", this._dogLicenseManager },
                        {"SpecialVersions", _specialVersions },
                        {"DatabaseSyncPublishMananger",_databaseSyncPublishMananger }
                    };

                    // The job type is named by full type name and assembly name, and runs every
                    // TimeInterval; a Code of 0 means it was added.
                    var jobResult = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs.OrderQueueJob", "Fentavan.iShare.Client",
                    dataMap, _settingDto.AutomaticSplitOrderSettingDto.TimeInterval);
                    if (jobResult.Code == 0)
                    {
                        // TimeInterval is in seconds and the WinForms timer takes milliseconds: 30
                        // becomes 30000, so the grid refreshes at the same interval the job runs.
                        timer.Interval = _settingDto.AutomaticSplitOrderSettingDto.TimeInterval * 1000;
                        timer.Start();
                        // Start stays disabled while the job runs; StopTimerEventAsync enables it
                        // again.
                        btnStart.Enabled = false;
                        await UpdateOrderStationStatus(RunningStatusType.Online);
                    }
                    else
                    {
                        XtraMessageBox.Show(jobResult.Message);
                    }
                }
            }
            else
            {
                // Handles a folder that has gone missing since load; the overlay is still closed
                // below.
                XtraMessageBox.Show(string.Format((string)L["SplitOrder::ImportXmlPathIsNotExist"], simxmlPath));
            }
            SplashScreenManager.CloseOverlayForm(_overlayHandle);
        }

        /// <summary>
        /// Called from the job for each processed order; the work is started on thread-pool tasks
        /// and not awaited, so the job is not held up.
        /// </summary>
        private void OrderQueueJob_ExecuteCompleteEvent(OrderQueueViewModel viewModel, OrderLogDto orderLogDto)
        {
            if (viewModel.AutomaticImportXmlStatus == Fentavan.SplitOrder.OrderQueues.AutomaticImportXmlStatus.Finished)
            {
                // Report export and import run side by side; neither waits for the other.
                _logFile.WriteImportLogsFile("准备导入订单号" + viewModel.OrderId, true);
                // 导出报表
                Task.Run(async () => await AutoExportReportFile(viewModel));
                // 导入文件到系统
                Task.Run(async () => await AutoImportFileToSystem(viewModel, orderLogDto));
            }
            else
            {
                // Any status other than Finished marks the order's audit status as failed file
                // conversion.
                Task.Run(async () => await UpdateOrderAuditStatusAsync(viewModel));
            }
        }

        /// <summary>
        /// Sets only the order id and audit status in the update.
        /// </summary>
        private async Task UpdateOrderAuditStatusAsync(OrderQueueViewModel viewModel)
        {
            await this._auditOrderAppService.UpdateOrderAuditStatusAsync(new Fentavan.SplitOrder.Orders.OrderUpdateDto() { OrderId = viewModel.OrderId, AuditStatus = Fentavan.SplitOrder.Orders.AuditStatus.ExecutedFileConversionFailed });

        }

        /// <summary>
        /// 自动转换为fms文件，并且导入fms系统
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="orderLogDto"></param>
        /// <returns></returns>
        private async Task AutoImportFileToSystem(OrderQueueViewModel viewModel, OrderLogDto orderLogDto)
        {
            // Runs only when automatic order import is enabled in the settings loaded at Start;
            // otherwise it logs that the order is skipped.
            if (_settingDto.AutomaticSplitOrderSettingDto.IsAutomaticImportOrder)
            {
                try
                {
                    // The service returns SQL text; the order id is put in an N'…' literal with
                    // single quotes doubled, so O'Neil becomes Name= N'O''Neil'.
                    var sql = await _importOrderAppService.GetProadminListAsync(new GetImportOrderInput() { FilterText = "Name= N'" + viewModel.OrderId?.Replace("'", "''") + "'" }.Paged(new Shared.Consts.PagedModel()));
                    // The SQL runs against the version's own database, not the application
                    // database.
                    var proadminList = await Shared.FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection).Ado.QueryAsync<SplitOrder.ViewModels.ProadminViewModel>(sql);
                    // The order's XML content and its log go in with the matching rows; the result
                    // decides between the success path and a failure log entry.
                    var operationResult = await _importOrderService.ImportOrderDataAsync(proadminList, _version, viewModel.FileXmlContent, orderLogDto);
                    if (operationResult.ResultType == OperationResultType.Success)
                    {
                        foreach (var item in proadminList)
                        {
                            // Each imported row expects a JSON file named after it in the backup
                            // folder, for example FileBackup/ABC123.json for NAME ABC123.
                            var filePath = Path.Combine(_fileBackupPath, item.NAME + ".json");
                            await _importOrderService.CheckJsonAndSplitOrder(filePath, item.NAME, _settingDto);
                            // 备份 o.mpr文件
                            await _importOrderService.BackupMprFileFromCheckSum(_version, item.NAME);
                            // 完成导入
                            await _importOrderAppService.AutomaticImportOrderCompleteAsync(item.NAME);
                        }
                        // The order log is marked complete only after every row has been checked,
                        // backed up and completed; an exception partway through goes to the catch
                        // block instead.
                        orderLogDto.IsImportComplete = true;
                        orderLogDto.ImportCompleteTime = DateTime.Now;
                        await _orderLogAppService.UpdateAsync(orderLogDto.Id, _objectMapper.Map<OrderLogDto, OrderLogUpdateDto>(orderLogDto));

                        #region  生成报价单
                        await AutoGenerateQuotation(orderLogDto);
                        #endregion
                    }
                    else
                    {
                        // On failure, Data may hold a list of messages; these are joined one per
                        // line unless the list is missing or the result type is Exception, in
                        // which case the result's own message is used.
                        var bldrs = operationResult.Data as List<string>;
                        await _importOrderLogAppService.CreateAsync(new ImportOrderLogCreateDto()
                        {
                            Handler = orderLogDto.Handler,
                            ImportStartTime = DateTime.Now,
                            ImportEndTime = DateTime.Now,
                            ImportOrderLogStatus = Fentavan.SplitOrder.ImportOrderLogs.ImportOrderLogStatus.Failed,
                            IpAddress = orderLogDto.IPAddress,
                            OrderId = orderLogDto.OrderId,
                            OrderCode = orderLogDto.OrderCode,
                            DataBaseName = orderLogDto.DataBaseName,
                            OrderLogId = orderLogDto.Id,
                            ImportOrderType = Fentavan.SplitOrder.ImportOrderLogs.ImportOrderType.Automatic,
                            ExceptionMsg = (bldrs == null || operationResult.ResultType == OperationResultType.Exception) ? operationResult.Message : string.Join("\r\n", bldrs)
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the import steps is written to the log file and then
                    // recorded as a failed automatic import log with a localized message plus the
                    // exception text.
                    _logFile.WriteImportLogsFile("订单号" + viewModel.OrderId + "导入到FMS系统失败，异常信息是" + ex.FormatMessage(), true);
                    await _importOrderLogAppService.CreateAsync(new ImportOrderLogCreateDto()
                    {
                        Handler = orderLogDto.Handler,
                        ImportStartTime = DateTime.Now,
                        ImportEndTime = DateTime.Now,
                        ImportOrderLogStatus = Fentavan.SplitOrder.ImportOrderLogs.ImportOrderLogStatus.Failed,
                        IpAddress = orderLogDto.IPAddress,
                        OrderId = orderLogDto.OrderId,
                        OrderCode = orderLogDto.OrderCode,
                        DataBaseName = orderLogDto.DataBaseName,
                        OrderLogId = orderLogDto.Id,
                        ImportOrderType = Fentavan.SplitOrder.ImportOrderLogs.ImportOrderType.Automatic,
                        ExceptionMsg = string.Format(((object)L["SplitOrder::ImportOrderExceptionMsg"]).ToString(), orderLogDto.OrderId) + ex.Message
                    });
                }
            }
            else
            {
                _logFile.WriteImportLogsFile("订单号" + viewModel.OrderId + "不自动导入到FMS系统", true);
            }
        }
        /// <summary>
        /// Writes the given status to every work station record for this IP, but returns as soon as
        /// it meets one marked Offline, so records after that one keep their old status.
        /// </summary>
        private async Task UpdateOrderStationStatus(RunningStatusType runningStatusType)
        {
            if (_isExistOrderWorkStation)
            {
                var orderWorkStation = await _orderWorkStationsAppService.GetListAsync(new GetOrderWorkStationsInput() { IPAddress = _ipAddress });
                foreach (var item in orderWorkStation.Items)
                {
                    var viewModel = _objectMapper.Map<OrderWorkStationDto, OrderWorkStationViewModel>(item);
                    if (viewModel.RunningStatusType == RunningStatusType.Offline)
                    {
                        return;
                    }
                    viewModel.RunningStatusType = runningStatusType;
                    await _orderWorkStationsAppService.UpdateAsync(viewModel.Id, _objectMapper.Map<OrderWorkStationViewModel, OrderWorkStationUpdateDto>(viewModel));
                }
            }
        }
        /// <summary>
        /// Called from a thread-pool task, so the report is posted to the UI thread with
        /// BeginInvoke; the method returns before the report runs, and nothing runs if the handle
        /// no longer exists.
        /// </summary>
        private async Task AutoExportReportFile(OrderQueueViewModel viewModel)
        {
            if (this.IsHandleCreated)
            {
                base.BeginInvoke(new Action(async () =>
                {
                    // The setting is read on the UI thread when the posted delegate runs, not when
                    // the order finished.
                    if (_settingDto.AutomaticSplitOrderSettingDto.IsAutomaticReportOutput)
                    {
                        await _reportOutputService.ReportOutputAsync(viewModel.OrderId, _version, _settingDto);
                    }
                }));
            }
           
        }

        /// <summary>
        /// Same pattern as report export: posted to the UI thread, skipped once the handle is gone,
        /// and run only when quotation generation is enabled in the import settings.
        /// </summary>
        private async Task AutoGenerateQuotation(OrderLogDto orderLogDto)
        {
            if (this.IsHandleCreated)
            {
                base.BeginInvoke(new Action(async () => {
                    if (_settingDto.ImportOrderSettingDto.EnableGenerateQuotation)
                    {
                        await _generateQuotationManager.AutoGenerateQuotationAsync(orderLogDto.OrderId, _settingDto);
                    }
                }));
            }
        }


        /// <summary>
        /// Shows an overlay while the job is stopped and status updated.
        /// </summary>
        private async void btnStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            await StopTimerEventAsync();
            SplashScreenManager.CloseOverlayForm(_overlayHandle);
        }

        /// <summary>
        /// Shared by the Stop button and the hourly license failure: stops the scheduled job, marks
        /// this IP's work stations Stop, halts grid refreshes and enables Start again.
        /// </summary>
        private async Task StopTimerEventAsync()
        {
            await this._scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            await UpdateOrderStationStatus(RunningStatusType.Stop);
            timer.Stop();
            btnStart.Enabled = true;
        }

        /// <summary>
        /// The refresh interval equals the job interval; the license is checked only on a tick
        /// after more than an hour has passed. Example: last check 10:00 and a tick at 11:00:05
        /// gives 1.001 hours, so it checks and resets the time.
        /// </summary>
        private async void timer_Tick(object sender, EventArgs e)
        {
            // 每1小时check 一下软件授权
            if ((DateTime.Now - _currentTime).TotalHours > 1)
            {
                _currentTime = DateTime.Now;
                var licenseKeyStatusDto = await _dogLicenseManager.CheckLicenseAsync();
                // These three statuses mean the authorization file is missing, unsupported or
                // invalid; any of them stops processing and shows the license message.
                if (licenseKeyStatusDto == LicenseKeyStatus.MissingAuthorizeFile
                   || licenseKeyStatusDto == LicenseKeyStatus.NoSupportAuthorizeFile
                   || licenseKeyStatusDto == LicenseKeyStatus.InvalidAuthorizeFile)
                {
                    await StopTimerEventAsync();
                    _dogLicenseManager.DisplayLicenseMessage(true);
                }
            }

            // Runs on every tick, also after a stop caused by the license.
            await Reload();
        }

        /// <summary>
        /// Sets the focused row back to WaitingFor with both times cleared, saves it and refreshes;
        /// no row or a No answer does nothing.
        /// </summary>
        private async void btnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as OrderQueueViewModel;
            if (viewModel == null || XtraMessageBox.Show((string)L["SplitOrder::ResetOrderMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            viewModel.AutomaticImportXmlStatus = Fentavan.SplitOrder.OrderQueues.AutomaticImportXmlStatus.WaitingFor;
            viewModel.StartTime = null;
            viewModel.UpdateTime = null;
            var input = _objectMapper.Map<OrderQueueViewModel, OrderQueueUpdateDto>(viewModel);
            var _overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            await _orderQueueAppService.UpdateAsync(viewModel.Id, input);
            await Reload();
            SplashScreenManager.CloseOverlayForm(_overlayHandle);
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Saves the grid's current layout under the route key that InitBind reads, and keeps the
        /// returned config so the next Reload applies it.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "SplitOrder.Basic.OrderQueues",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the saved layout and clears the cached config; the grid keeps its current look
        /// until the next Reload.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.Basic.OrderQueues");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        /// <summary>
        /// Moves the focused order to the top of the queue on the server; an order in Warning
        /// status is refused. The grid is not reloaded afterwards.
        /// </summary>
        private async void repositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as OrderQueueViewModel;
            if (viewModel.AutomaticImportXmlStatus == Fentavan.SplitOrder.OrderQueues.AutomaticImportXmlStatus.Warning)
            {
                XtraMessageBox.Show((string)L["SplitOrder::CurrentOrderIsDoingNotTopMsg"]);
                return;
            }
            var _overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            await _orderQueueAppService.TopOrderQueueAsync(viewModel.Id);
            SplashScreenManager.CloseOverlayForm(_overlayHandle);
            XtraMessageBox.Show((string)L["iShare::TopSuccessfully"]);
        }

        /// <summary>
        /// The designer wires this to Load; all async setup starts here.
        /// </summary>
        private async void OrderQueueView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Asks for confirmation, refuses rows in Warning status, then stores a localized
        /// manual-delete reason in the row before moving it to the order log.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as OrderQueueViewModel;
            if (viewModel == null || XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (viewModel.AutomaticImportXmlStatus == Fentavan.SplitOrder.OrderQueues.AutomaticImportXmlStatus.Warning)
            {
                XtraMessageBox.Show((string)L["SplitOrder::CurrentOrderIsDoingMsg"]);
                return;
            }
            viewModel.ExceptionMsg = (string)L["SplitOrder::ManualDeleteOrderMsg"];
            await DeleteAsync(viewModel);
        }

        /// <summary>
        /// Copies the queue row into an order log with an end time; the queue row is deleted and
        /// the grid reloaded only if the log was created. The backup file is copied to Finish or
        /// Error either way.
        /// </summary>
        private async Task DeleteAsync(OrderQueueViewModel viewModel)
        {
            var _overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            var viewModel2 = _objectMapper.Map<OrderQueueViewModel, OrderLogCreateDto>(viewModel);
            viewModel2.EndTime = DateTime.Now;
            if (await this._orderLogAppService.CreateAsync(viewModel2) != null)
            {
                await _orderQueueAppService.DeleteAsync(viewModel.Id);
                await Reload();
            }

            DeleteCurrentXmlFile(viewModel);
            SplashScreenManager.CloseOverlayForm(_overlayHandle);
        }

        /// <summary>
        /// Copies the order's backup file into a dated subfolder: Finish/yyyy-MM-dd for Finished
        /// orders, Error/yyyy-MM-dd for the rest.
        /// </summary>
        private void DeleteCurrentXmlFile(OrderQueueViewModel viewModel)
        {
            string filePath;
            if (viewModel.AutomaticImportXmlStatus == Fentavan.SplitOrder.OrderQueues.AutomaticImportXmlStatus.Finished)
            {
                filePath = Path.Combine(_finishPath, DateTime.Now.ToString("yyyy-MM-dd"));
                DirectoryHelper.CreateDirectory(filePath);
                // The source extension is xlsx for Excel and the enum member's name otherwise; the
                // copy is always named OrderId.xml.
                FileHelper.CopyFile(Path.Combine(_fileBackupPath, viewModel.OrderId + "." + (viewModel.ImportFileType == Fentavan.SplitOrder.OrderQueues.ImportFileType.Excel ? "xlsx" : viewModel.ImportFileType.ToString())),
                        Path.Combine(filePath, viewModel.OrderId + ".xml"), false);
            }
            else
            {
                var errorPath = Path.Combine(_errorPath, DateTime.Now.ToString("yyyy-MM-dd"));
                DirectoryHelper.CreateDirectory(errorPath);
                FileHelper.CopyFile(Path.Combine(_fileBackupPath, viewModel.OrderId + "." + (viewModel.ImportFileType == Fentavan.SplitOrder.OrderQueues.ImportFileType.Excel ? "xlsx" : viewModel.ImportFileType.ToString())),
                        Path.Combine(errorPath, viewModel.OrderId + ".xml"), false);
            }
        }

        /// <summary>
        /// After OK, deletes every WaitingFor row for this IP through DeleteAsync, so each gets an
        /// order log and a file copy; rows in other states are left alone.
        /// </summary>
        private async void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DialogResult.OK == XtraMessageBox.Show(this, (string)L["SplitOrder::DeleteAllUnStartOrderMsg"],(string)L["iShare::Actions"], MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                var _overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                // Only the first 1000 rows returned for this IP are looked at, across all
                // statuses.
                var list = await _orderQueueAppService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput()
                {
                    MaxResultCount = 1000,
                    IPAddress = _ipAddress,
                });
                foreach (var item in list.Items)
                {
                    if (item.AutomaticImportXmlStatus == Fentavan.SplitOrder.OrderQueues.AutomaticImportXmlStatus.WaitingFor)
                    {
                        var viewModel = _objectMapper.Map<OrderQueueDto, OrderQueueViewModel>(item);
                        viewModel.ExceptionMsg = (string)L["SplitOrder::ManualDeleteOrderMsg"];
                        // Each delete opens its own overlay and reloads the grid, on top of the
                        // final reload below.
                        await DeleteAsync(viewModel);
                    }
                }
                await Reload();
                SplashScreenManager.CloseOverlayForm(_overlayHandle);
            }
        }

        /// <summary>
        /// Refreshes the current page with the current filter and sort.
        /// </summary>
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
