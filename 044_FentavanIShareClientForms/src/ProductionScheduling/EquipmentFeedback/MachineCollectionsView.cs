/*
 * Keeps the list of machine-monitor records whose feedback type is Feedback, with add, edit,
 * delete, paging and a saved grid layout. It also runs a timed transfer that reads unsent rows
 * from each machine's own database and bulk inserts them into the central app services.
 * StartAcquisition builds one connection string per complete monitor into connectString and starts
 * timer1. Each tick starts FeedBackAsync only while the _concurrentBag busy flag is empty. For
 * each machine, up to ten tables are read, posted to their service, then flagged IsSent in the
 * source database through parameter lists built by BuildInClause. StopAcquisition, or any failed
 * read, stops the timer and drops the connections.
 */
using DevExpress.XtraEditors;
using System;
using Volo.Abp.DependencyInjection;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.iShare.Users;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Core.Localizations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using System.Windows.Forms;
using System.Threading.Tasks;
using FreeSql;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using System.Collections.Concurrent;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.Service;
using Fentavan.Machine.MachineProductionCounters;
using Fentavan.Machine.MachineStatesCounters;
using Fentavan.Machine.MachineMonitoringReportCurrentStates;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels;
using Fentavan.Machine.ProductionBatchBoards;
using Fentavan.Machine.ProductionBatchPictures;
using Fentavan.Machine.MachineMonitoringReportAlarms;
using System.Threading;
using Fentavan.Machine.MachineMonitoringReportProductions;
using Fentavan.Machine.MachineMonitoringReportStates;
using Fentavan.Machine.MachineProductionHourCounters;
using Fentavan.Machine.MachineStatesHourCounters;
using Fentavan.ProductionScheduling.Machines;
using Newtonsoft.Json;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.EquipmentFeedback
{
    /// <summary>
    /// Screen that keeps the machine-database connections of feedback type Feedback
    /// and, while acquisition runs, copies unsent rows from each machine database to the central
    /// services on a timer.
    /// </summary>
    public class MachineCollectionsView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IUserExtendAppService _userExtendAppService;
        /// <summary>
        /// Localization lookup; every caption and message in this view is read from it by key, and
        /// InitBind also passes it to the button and lookup helpers.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IMachineMonitorAppService _machineMonitorAppService;
        /// <summary>
        /// Last page configuration loaded by Reload; only its Config string is applied to the grid.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private Dictionary<MachineMonitorViewModel, string> connectString;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILogFile _logger;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// One injected dialog instance is reused for both add and edit. InitMachineList hands it
        /// the machine list before any dialog can be opened.
        /// </summary>
        private readonly MachineCollectionsDialog _dialog;
        private readonly IMachineAppService _machineAppService;
        /// <summary>
        /// The ten report, counter and batch services from here down each receive one table's rows
        /// in FeedBackAsync, through BlukInsertAsync.
        /// </summary>
        private readonly IMachineMonitoringReportAlarmsAppService _machineMonitoringReportAlarmsAppService;
        private readonly IMachineMonitoringReportCurrentStatesAppService _machineMonitoringReportCurrentStatesAppService;
        private readonly IMachineMonitoringReportProductionsAppService _machineMonitoringReportProductionsAppService;
        private readonly IMachineMonitoringReportStatesAppService _machineMonitoringReportStatesAppService;
        private readonly IMachineProductionCountersAppService _machineProductionCountersAppService;
        private readonly IMachineProductionHourCountersAppService _machineProductionHourCountersAppService;
        private readonly IMachineStatesCountersAppService _machineStatesCountersAppService;
        private readonly IMachineStatesHourCountersAppService _machineStatesHourCountersAppService;
        private readonly IProductionBatchBoardsAppService _productionBatchBoardsAppService;
        private readonly IProductionBatchPicturesAppService _productionBatchPicturesAppService;
        /// <summary>
        /// Paging position shared by Reload and the navigator buttons; Actions moves it and
        /// ToString formats the record text.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// Used only as a busy flag. timer1_Tick adds a "Start" entry before launching a pass, and
        /// FeedBackAsync clears it when the pass ends. While it holds an entry, further ticks do
        /// nothing.
        /// </summary>
        private ConcurrentDictionary<string, string> _concurrentBag = 
            new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Static, so one lock object is shared by every instance of this view.
        /// </summary>
        private static readonly object _lockFeedBackObj = new object();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        /// <summary>
        /// Icon-only ribbon item with no editor; the editable interval is TimeInterval below.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem TimeInterval1;
        private DevExpress.XtraBars.BarButtonItem StartAcquisition;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        /// <summary>
        /// Reset to 0 by StopAcquisition; nothing shown here advances it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem progressbar;
        private DevExpress.XtraBars.BarButtonItem StopAcquisition;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// Text editor holding the acquisition interval in seconds, parsed as an int by
        /// StartAcquisition.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem TimeInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn ServerName;
        private DevExpress.XtraGrid.Columns.GridColumn DatabaseName;
        private DevExpress.XtraGrid.Columns.GridColumn UserName;
        private DevExpress.XtraGrid.Columns.GridColumn Password;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOperationList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMachiningTypeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMachineFeedbackType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpWorkOrderType;
        /// <summary>
        /// WinForms timer, so its Tick runs on the UI thread. Its interval is set by
        /// StartAcquisition, and it is created inside components, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        /// <summary>
        /// Marquee bar shown by the first FeedBackAsync pass and hidden again by StopAcquisition.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn MDCode;
        private DevExpress.XtraGrid.Columns.GridColumn MachineSerialNo;

        /// <summary>
        /// All services arrive through dependency injection; ITransientDependency gives each
        /// resolve a new view.
        /// </summary>
        public MachineCollectionsView(IUserExtendAppService userExtendAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMachineMonitorAppService machineMonitorAppService,
          
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILogFile logFile,
            IAddDynamicButtonService addDynamicButtonService,
            MachineCollectionsDialog machineCollectionsDialog,
            IMachineAppService machineAppService,
            IMachineMonitoringReportAlarmsAppService machineMonitoringReportAlarmsAppService,
            IMachineMonitoringReportCurrentStatesAppService machineMonitoringReportCurrentStatesAppService,
            IMachineMonitoringReportProductionsAppService machineMonitoringReportProductionsAppService,
            IMachineMonitoringReportStatesAppService machineMonitoringReportStatesAppService,
            IMachineProductionCountersAppService machineProductionCountersAppService,
            IMachineProductionHourCountersAppService machineProductionHourCountersAppService,
            IMachineStatesCountersAppService machineStatesCountersAppService,
            IMachineStatesHourCountersAppService machineStatesHourCountersAppService,
            IProductionBatchBoardsAppService productionBatchBoardsAppService,
            IProductionBatchPicturesAppService productionBatchPicturesAppService)
        {
            // Plain field assignments; nothing is called on the services until InitBind runs.
            _productionBatchPicturesAppService = productionBatchPicturesAppService;
            _productionBatchBoardsAppService = productionBatchBoardsAppService;
            _machineStatesHourCountersAppService = machineStatesHourCountersAppService;
            _machineStatesCountersAppService = machineStatesCountersAppService;
            _machineProductionHourCountersAppService = machineProductionHourCountersAppService;
            _machineProductionCountersAppService = machineProductionCountersAppService;
            _machineMonitoringReportStatesAppService = machineMonitoringReportStatesAppService;
            _machineMonitoringReportProductionsAppService = machineMonitoringReportProductionsAppService;
            _machineMonitoringReportCurrentStatesAppService = machineMonitoringReportCurrentStatesAppService;
            _machineMonitoringReportAlarmsAppService = machineMonitoringReportAlarmsAppService;
            _machineAppService = machineAppService;
           
            _dialog = machineCollectionsDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _userExtendAppService = userExtendAppService;
            _logger = logFile;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            _objectMapper = objectMapper;
            _machineMonitorAppService = machineMonitorAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            // Must run before InitBind, which sets captions, visibility and data on the controls
            // created here.
            InitializeComponent();
            // InitBind is async void, so the constructor returns as soon as InitBind hits its
            // first await; the permission checks, machine list and first Reload finish later on
            // the UI thread.
            InitBind();
        }

        private async void InitBind()
        {
            // The marquee stays hidden until a transfer pass actually starts.
            barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            TimeInterval.Caption = L["ProductionScheduling::MachineMonitor:TimeInterval"];
            // Default interval of 6 seconds, matching the fallback value in StartAcquisition.
            TimeInterval.EditValue = 6;
            // Nothing is running yet, so only Start is usable.
            StopAcquisition.Enabled = false;
            StartAcquisition.Caption = L["ProductionScheduling::MachineMonitor:StartAcquisition"];
            StopAcquisition.Caption = L["ProductionScheduling::MachineMonitor:StopAcquisition"];
            btnAdd.Caption = L["iShare::Permission:Create"];
            btnEdit.Caption = L["iShare::Permission:Edit"];
            btnDelete.Caption = L["iShare::Permission:Delete"];
            btnReload.Caption = L["iShare::Permission:Reload"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];

            // Applies the icon and localized text for each key; the keys match the captions set
            // just above.
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);

            StopAcquisition.InitImageAndLanguage("ProductionScheduling::MachineMonitor:StopAcquisition", L);

            StartAcquisition.InitImageAndLanguage("ProductionScheduling::MachineMonitor:StartAcquisition", L);

            // Custom buttons are added to ribbonPage1 before the permission checks run.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            //权限
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections.Create") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections.Edit") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections.Delete") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            TimeInterval.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            StartAcquisition.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            StopAcquisition.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            progressbar.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Machine.MachineCollections") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            //表格
            foreach (var item in this.gridView.Columns.ToList())
            {
                // The comparison is case-insensitive, so "UPI" or "Status" columns are hidden too.
                // No such column is declared in InitializeComponent, so this only matters for
                // columns added in some other way.
                if (item.FieldName.ToLower() == "upi" || item.FieldName.ToLower() == "status")
                {
                    item.Visible = false;
                }
                // The caption key is the prefix plus the field name; for example, ServerName looks
                // up "ProductionScheduling::MachineMonitor:ServerName".
                item.Caption = L["ProductionScheduling::MachineMonitor:" + item.FieldName];
            }



            // Awaited so the machine lookup and the dialog's machine list are filled before the
            // grid is first loaded.
            await InitMachineList();

            // Fills the feedback-type lookup from the MachineFeedbackType enum, with each item's
            // text read under the given key prefix.
            LookupEditControlHelper<MachineFeedbackType>.InitLookupEditDatasource(repositoryItemLookUpEditMachineFeedbackType, L, "ProductionScheduling::Enum:MachineFeedbackType:");


            // Reload is async void as well, so InitBind ends without waiting for the grid data.
            Reload();
        }

        /// <summary>
        /// Always lists only Feedback monitors. Add and edit force that type so saved
        /// rows stay in this list.
        /// </summary>
        private async void Reload()
        {
            // Paged applies the current _page position to the query, so only one page of monitors
            // is fetched per call.
            var input = new GetMachineMonitorsInput { MachineFeedbackType = MachineFeedbackType.Feedback, }.Paged(_page);
            var result = await _machineMonitorAppService.GetListAsync(input);
            // The grid is rebound to a new BindingList on every call, so the focused row used by
            // edit and delete always comes from the latest fetch.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MachineMonitorDto>, BindingList<MachineMonitorViewModel>>(result.Items);
            // The same route key is used by btnLayout to save and by btnLayoutRestore to delete,
            // so all three act on one stored layout.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Machine.MachineCollections");
            // The layout is reloaded on every Reload, including paging, so a saved layout is
            // reapplied each time.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);

            //传送相应语言到分页控件的工具提示框上
            this.gridControl.EmbeddedNavigator.TextStringFormat = L[this._page.ToString(
                L["iShare::Record {0} of {1}"],
                result.TotalCount)];

        }


        private async Task InitMachineList()
        {
            // MDCode serves as both the shown text and the stored value of the machine lookup.
            repositoryItemLookUpEditOperationList.DisplayMember = "MDCode";
            repositoryItemLookUpEditOperationList.ValueMember = "MDCode";
            repositoryItemLookUpEditOperationList.NullText = "";
            repositoryItemLookUpEditOperationList.ShowHeader = false;
            // The lookup cannot be cleared once it has a value.
            repositoryItemLookUpEditOperationList.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            // Requests at most 1000 machines, so only that many can appear in the lookup and the
            // dialog.
            var machineDtos = (await _machineAppService.GetListAsync(new GetMachinesInput() { MaxResultCount = 1000 })).Items;
            repositoryItemLookUpEditOperationList.DataSource = _objectMapper.Map<IReadOnlyList<MachineDto>, BindingList<MachineLookupDto>>(machineDtos);
            // The raw DTO list, not the mapped lookup rows, is what the dialog receives.
            _dialog.machineDtos = machineDtos;
        }
        #region MenuButton & XtraGridPagination

        /// <summary>
        /// Each custom navigator button carries a tag of "FirstPage", "PrevPage", "NextPage" or
        /// "LastPage", set in InitializeComponent. Actions moves the page from that tag, and Reload
        /// fetches the new page.
        /// </summary>
        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            this._page.Actions((string)e.Button.Tag);
            Reload();
        }
        private void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Reload();
        }
        #endregion


        /// <summary>
        /// Works on the focused row only; with no row focused it returns before asking anything.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedModel = gridView.GetFocusedRow() as MachineMonitorViewModel;
            if (selectedModel == null)
                return;
            // Answering No leaves the record untouched; Yes deletes it by Id and reloads the page.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"],
                MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            await _machineMonitorAppService.DeleteAsync(selectedModel.Id);
            Reload();
        }

        /// <summary>
        /// The focused row object itself is bound to the dialog, so the dialog edits that instance
        /// directly.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedModel = gridView.GetFocusedRow() as MachineMonitorViewModel;
            if (selectedModel == null)
                return;

            _dialog.bindingSource1.DataSource = selectedModel;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // Forced to Feedback before mapping, whatever the dialog held, so the update
                // always keeps the row in this list.
                selectedModel.MachineFeedbackType = MachineFeedbackType.Feedback;
                var updateModel = _objectMapper.Map<MachineMonitorViewModel, MachineMonitorUpdateDto>(selectedModel);
                await _machineMonitorAppService.UpdateAsync(selectedModel.Id, updateModel);
                Reload();
            }
        }

        /// <summary>
        /// A blank view model is bound to the dialog. Cancel discards it without calling the
        /// service.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedModel = new MachineMonitorViewModel();

            _dialog.bindingSource1.DataSource = selectedModel;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                selectedModel.MachineFeedbackType = MachineFeedbackType.Feedback;
                var createModel = _objectMapper.Map<MachineMonitorViewModel, MachineMonitorCreateDto>(selectedModel);
                await _machineMonitorAppService.CreateAsync(createModel);
                Reload();
            }
        }

        /// <summary>
        /// Saves the grid's current layout string under the shared route key, then shows a toast.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Machine.MachineCollections",
                Config = gridView.GetLayoutString(),
            });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes only the stored layout entry. Nothing here changes the open grid, so the default
        /// layout shows only on a later load.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Machine.MachineCollections");

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void StartAcquisition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unpaged query. Every Feedback monitor is considered, not just the grid
            // page.
            var machine = await _machineMonitorAppService.GetListAsync(new GetMachineMonitorsInput { MachineFeedbackType = MachineFeedbackType.Feedback, });

            // With no Feedback monitors at all, a message is shown and the timer is not started.
            if (machine.Items.Count > 0)
            {
                int timeInterval = 6;
                // A non-numeric interval, or one below 1, returns silently with the buttons left
                // unchanged.
                if (!int.TryParse(TimeInterval.EditValue.ToString(), out timeInterval) || timeInterval < 1)
                {
                    return;
                }

                // The buttons swap only after the interval has parsed, so a bad interval leaves
                // Start usable.
                StopAcquisition.Enabled = true;
                StartAcquisition.Enabled = false;

                // The dictionary is rebuilt on each start, so monitors edited since the last start
                // are picked up.
                connectString = new Dictionary<MachineMonitorViewModel, string>();
                foreach (var item in machine.Items)
                {

                    // A monitor is skipped unless all five fields are non-empty. If every monitor
                    // is skipped, the timer still runs, but each pass finds nothing to transfer.
                    if (!string.IsNullOrEmpty(item.MachineSerialNo) && !string.IsNullOrEmpty(item.DatabaseName) && !string.IsNullOrEmpty(item.UserName) && !string.IsNullOrEmpty(item.Password) && !string.IsNullOrEmpty(item.ServerName))
                    {
                        // Connection string built from the monitor's stored server, database, user
                        // and password.
                        var connString = $"Server={item.ServerName};Database={item.DatabaseName};User Id = {item.UserName};Password = {item.Password};";
                        var machineDto = new MachineMonitorViewModel() { MachineSerialNo = item.MachineSerialNo };

                        connectString.Add(machineDto, connString);
                    }

                }
                // The entered seconds become the timer's milliseconds. For example, 6 gives 6000 ms.
                timer1.Start();
                timer1.Interval = timeInterval * 1000;
            }
            else
            {
                XtraMessageBox.Show(L["ProductionScheduling::MachineMonitor:SetMachineFirst"]);
            }
        }

        /// <summary>
        /// Also called by FeedBackAsync with null arguments after a failed read; sender and e are
        /// never used here.
        /// </summary>
        private void StopAcquisition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // A pass already in progress is not cancelled. Its foreach keeps enumerating the
            // dictionary it started with, even after the field below is replaced.
            timer1.Stop();
            StartAcquisition.Enabled = true;
            StopAcquisition.Enabled = false;
            progressbar.EditValue = 0;
            connectString = new Dictionary<MachineMonitorViewModel, string>();
        }

        /// <summary>
        /// Runs one transfer pass over every entry in connectString. For each machine it reads up
        /// to ten tables, then for each non-empty result it bulk inserts the rows into the matching
        /// service and marks them as sent in the machine database. It is started only from
        /// timer1_Tick and clears _concurrentBag when it finishes, which lets the next tick start
        /// another pass.
        /// </summary>
        private async void FeedBackAsync()
        {

            // Shown once, on the first pass after a stop, and left visible for the following
            // passes.
            if (barEditItem2.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
            {
                barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                repositoryItemMarqueeProgressBar1.ShowTitle = false;
            }

            foreach (var machine in connectString)
            {
                // Anonymous object passed to the queries as the @MachineCode parameter.
                var machineParameters = new { MachineCode = machine.Key.MachineSerialNo };
                #region SQLs
                // Each query takes at most 500 rows, newest CreatedTime first. Older unsent rows
                // wait for later passes once the newer ones are flagged.
                var selectReportAlarmSql = "select Top (500) AlarmId ,MachineCode,MachineName,MachineUnit,MachineUnitName, \r\nMessageId,MessageText ,DurationTime ,Level ,Location ,Causality ,StartTime ,EndTime\r\nfrom T_MachineMonitoringReportAlarm where (IsSent is null or IsSent = 0) and MachineCode = @MachineCode order by CreatedTime desc";
                var selectReportProductionSql = "select Top (500) ProductionId, MachineCode,MachineName,Description, CounterValue, StartTime\r\nfrom T_MachineMonitoringReportProduction \r\nwhere (IsSent is null or IsSent = 0) and MachineCode = @MachineCode order by CreatedTime desc";
                var selectReportStateSql = "select Top (500) StateId, MachineCode,MachineName,DurationTime, Status, StartTime, EndTime\r\nfrom T_MachineMonitoringReportState \r\nwhere (IsSent is null or IsSent = 0) and MachineCode = @MachineCode order by CreatedTime desc";
                // This query has no MachineCode filter, so it reads unsent boards for every
                // machine in that database.
                var selectBatchBoardSql = "select Top(500) Id, BatchNo, BoardName, BoardType, Cleng, Cthk, Cwidth, MachineCode, Matgrid, MatId, Qty\r\nfrom T_ProductionBatchBoard where (IsSent is null or IsSent = 0) order by CreatedTime desc";
                var selectBatchPictureSql = "select Top(500) ClassName, Code, IntID, IsDeleted, Lauf, MachineCode, MachineName, PictureID, PictureNumber, Type, Val\r\nfrom T_ProductionBatchPicture where (IsSent is null or IsSent = 0) and MachineCode = @MachineCode order by CreatedTime desc";
                // Current-state rows are read without a key column; they are flagged as sent per
                // machine, not per row.
                var selectReportCurrentStateSql = "select  Top (500) MachineCode,MachineName , Status from T_MachineMonitoringReportCurrentState \r\nwhere  MachineCode = @MachineCode and  (IsSent is null or IsSent = 0) order by CreatedTime desc";
                // Besides unsent rows, this query also returns rows whose StartTime falls on
                // today's date, even if already sent, so today's counters are posted again on
                // every pass.
                var selectProductionCounterSql = "select Top (500) Id, MachineCode, MachineModel, Description, CounterValue, StartTime, EndTime, UpdateTime,IsSent\r\nfrom T_MachineProductionCounter \r\nwhere ((IsSent is null or IsSent = 0) or CONVERT(date, StartTime) = CAST(GETDATE() AS date)) and MachineCode = @MachineCode order by CreatedTime desc";
                // Rows already sent are returned again only when they are from today and their HH
                // equals the current hour; for example, at 14:20 a sent row with HH 14 and today's
                // StartTime is included, while one with HH 13 is not.
                var selectProductionHourCounterSql = "select Top(500) Id, CounterValue, CreatedTime, Description, EndTime, HH, MachineCode, MachineName, StartTime, UpdateTime\r\nfrom T_MachineProductionHourCounter \r\nwhere ((IsSent is null or IsSent = 0) or \r\n  (CONVERT(date, StartTime) = CAST(GETDATE() AS date) and HH = DATEPART(hour,GETDATE())))\r\n  and MachineCode = @MachineCode order by CreatedTime desc";
                var selectStatesCounterSql = "select  Top(500) Id, MachineCode, MachineName, MainUsage, MainUsageExceedance, SecondaryUsage, IdleTime, Maintenance, MalfunctionRepair, OutOfOperation,StartTime,\r\nEndTime, UpdateTime from T_MachineStatesCounter where ((IsSent is null or IsSent = 0) or CONVERT(date, StartTime) = CAST(GETDATE() AS date)) and MachineCode = @MachineCode order by CreatedTime desc";
                var selectStatesHourCounterSql = "select Top(500) Id, CounterValue, EndTime,HH, IdleTime, MachineCode, MachineName, Maintenance, MainUsage, MainUsageExceedance,\r\nMalfunctionRepair, OutOfOperation, SecondaryUsage,StartTime,StateDescription, StateName,UpdateTime\r\nfrom T_MachineStatesHourCounter where ((IsSent is null or IsSent = 0) or \r\n  (CONVERT(date, StartTime) = CAST(GETDATE() AS date) and HH = DATEPART(hour,GETDATE())))\r\n  and MachineCode = @MachineCode order by CreatedTime desc";
                #endregion

                // Empty tables up front, so a table whose query is never reached counts as zero
                // rows.
                DataTable AlarmreportDt = new DataTable();
                DataTable reportProductionDt = new DataTable();
                DataTable reportStateDt = new DataTable();
                DataTable batchBoardDt = new DataTable();
                DataTable batchPictureDt = new DataTable();
                DataTable reportCurrentStateDt = new DataTable();
                DataTable productionCounterDt = new DataTable();
                DataTable productionHourCounterDt = new DataTable();
                DataTable statesCounterDt = new DataTable();
                DataTable statesHourCounterDt = new DataTable();
                // The ten reads run one after another, each through FreeSqlHelper with this
                // machine's connection string.
                try
                {
                    AlarmreportDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectReportAlarmSql, machineParameters);
                    reportProductionDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectReportProductionSql, machineParameters);
                    reportStateDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectReportStateSql, machineParameters);
                    batchBoardDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectBatchBoardSql);
                    batchPictureDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectBatchPictureSql, machineParameters);
                    reportCurrentStateDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectReportCurrentStateSql, machineParameters);
                    productionCounterDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectProductionCounterSql, machineParameters);
                    productionHourCounterDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectProductionHourCounterSql, machineParameters);
                    statesCounterDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectStatesCounterSql, machineParameters);
                    statesHourCounterDt = await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteDataTableAsync(selectStatesHourCounterSql, machineParameters);
                }
                catch (Exception e)
                {
                    StopAcquisition_ItemClick(null, null);
                    _logger.WriteMachineFeedBackLogsFile(machine.Key.MachineSerialNo + e.Message.ToString(), true);
                    XtraMessageBox.Show(machine.Key.MachineSerialNo + e.Message.ToString());
                    break;
                }
                if (AlarmreportDt.Rows.Count > 0)
                {
                    // Converts the DataTable rows into create DTOs by column name.
                    var feedBackData = DataTableToList.ToList<MachineMonitoringReportAlarmCreateDto>(AlarmreportDt);

                    try
                    {
                        // Rows are flagged only after the insert returns. If the insert fails they
                        // stay unsent. If the insert succeeds but the flag update fails, the same
                        // rows are read and inserted again on the next pass.
                        await _machineMonitoringReportAlarmsAppService.BlukInsertAsync(feedBackData);
                        var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                        // With MachineCode already in the dictionary, the ids become @p1, @p2 and
                        // so on; for example, AlarmIds 7 and 9 give "@p1,@p2".
                        var alarmIds = BuildInClause(feedBackData.Select(x => (object)x.AlarmId), updateParameters);
                        var sql = "update T_MachineMonitoringReportAlarm set IsSent = 1, SentTime1 = GETDATE() where MachineCode = @MachineCode and AlarmId In (" + alarmIds + ")";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (reportCurrentStateDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<MachineMonitoringReportCurrentStateCreateDto>(reportCurrentStateDt);

                    try
                    {
                        await _machineMonitoringReportCurrentStatesAppService.BlukInsertAsync(feedBackData);
                        // Flags every current-state row for this machine, including any beyond the
                        // 500 that were read.
                        var sql = "update T_MachineMonitoringReportCurrentState set IsSent = 1, SentTime1 = GETDATE() where MachineCode = @MachineCode";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, machineParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }
                else
                {
                    try
                    {
                        var sql = "update T_MachineMonitoringReportCurrentState set IsSent = 0, SentTime1 = GETDATE() where MachineCode = @MachineCode";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, machineParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (reportProductionDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<MachineMonitoringReportProductionCreateDto>(reportProductionDt);
                    try
                    {
                        await _machineMonitoringReportProductionsAppService.BlukInsertAsync(feedBackData);
                        var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                        var productionIds = BuildInClause(feedBackData.Select(x => (object)x.ProductionId), updateParameters);
                        var sql = "update T_MachineMonitoringReportProduction set IsSent = 1, SentTime1 = GETDATE() where MachineCode = @MachineCode and ProductionId In (" + productionIds + ")";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (reportStateDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<MachineMonitoringReportStateCreateDto>(reportStateDt);
                    try
                    {
                        await _machineMonitoringReportStatesAppService.BlukInsertAsync(feedBackData);
                        var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                        var stateIds = BuildInClause(feedBackData.Select(x => (object)x.StateId), updateParameters);
                        var sql = "update T_MachineMonitoringReportState set IsSent = 1, SentTime1 = GETDATE() where MachineCode = @MachineCode and StateId In (" + stateIds + ")";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (productionCounterDt.Rows.Count > 0)
                {
                    // Counter tables go through a view model and the object mapper, not straight
                    // into create DTOs.
                    var feedBackData = DataTableToList.ToList<MachineProductionCounterViewModel>(productionCounterDt);

                    var createDto = _objectMapper.Map<List<MachineProductionCounterViewModel>, List<MachineProductionCounterCreateDto>>(feedBackData);
                    var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                    // Id parameters are built before the insert, so the update flags exactly the
                    // rows that were read.
                    var ids = BuildInClause(feedBackData.Select(x => (object)x.Id), updateParameters);
                    try
                    {
                        await _machineProductionCountersAppService.BlukInsertAsync(createDto);
                        // The update also matches MachineCode, so only this machine's rows with
                        // those Ids are flagged.
                        var sql = "update T_MachineProductionCounter set IsSent = 1, SentTime1 = GETDATE() where Id In(" + ids + ") and MachineCode = @MachineCode";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }

                }

                if (productionHourCounterDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<MachineProductionHourCounterViewModel>(productionHourCounterDt);

                    var createDto = _objectMapper.Map<List<MachineProductionHourCounterViewModel>, List<MachineProductionHourCounterCreateDto>>(feedBackData);
                    var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                    var ids = BuildInClause(feedBackData.Select(x => (object)x.Id), updateParameters);

                    try
                    {
                        await _machineProductionHourCountersAppService.BlukInsertAsync(createDto);
                        var sql = "update T_MachineProductionHourCounter set IsSent = 1, SentTime1 = GETDATE() where  Id In(" + ids + ") and MachineCode = @MachineCode";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (statesCounterDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<MachineStatesCounterViewModel>(statesCounterDt);

                    var createDto = _objectMapper.Map<List<MachineStatesCounterViewModel>, List<MachineStatesCounterCreateDto>>(feedBackData);
                    var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                    var ids = BuildInClause(feedBackData.Select(x => (object)x.Id), updateParameters);

                    try
                    {
                        await _machineStatesCountersAppService.BlukInsertAsync(createDto);
                        var sql = "update T_MachineStatesCounter set IsSent = 1, SentTime1 = GETDATE() where  Id In(" + ids + ") and MachineCode = @MachineCode";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (statesHourCounterDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<MachineStatesHourCounterViewModel>(statesHourCounterDt);

                    var createDto = _objectMapper.Map<List<MachineStatesHourCounterViewModel>, List<MachineStatesHourCounterCreateDto>>(feedBackData);
                    var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                    var ids = BuildInClause(feedBackData.Select(x => (object)x.Id), updateParameters);

                    try
                    {
                        await _machineStatesHourCountersAppService.BlukInsertAsync(createDto);
                        var sql = "update T_MachineStatesHourCounter set IsSent = 1, SentTime1 = GETDATE() where  Id In(" + ids + ") and MachineCode = @MachineCode";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (batchBoardDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<ProductionBatchBoardViewModel>(batchBoardDt);

                    var createDto = _objectMapper.Map<List<ProductionBatchBoardViewModel>, List<ProductionBatchBoardCreateDto>>(feedBackData);
                    // The dictionary starts empty because the board query had no machine filter,
                    // so the names start at @p0.
                    var updateParameters = new Dictionary<string, object>();
                    var ids = BuildInClause(feedBackData.Select(x => (object)x.Id), updateParameters);

                    try
                    {
                        await _productionBatchBoardsAppService.BlukInsertAsync(createDto);
                        // Boards are flagged by Id alone, matching how they were read.
                        var sql = "update T_ProductionBatchBoard set IsSent = 1, SentTime1 = GETDATE() where  Id In (" + ids + ")";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                        continue;
                    }
                }

                if (batchPictureDt.Rows.Count > 0)
                {
                    var feedBackData = DataTableToList.ToList<ProductionBatchPictureCreateDto>(batchPictureDt);

                    try
                    {
                        await _productionBatchPicturesAppService.BlukInsertAsync(feedBackData);
                        var updateParameters = new Dictionary<string, object> { { "MachineCode", machine.Key.MachineSerialNo } };
                        // Pictures are flagged by PictureID together with MachineCode.
                        var ids = BuildInClause(feedBackData.Select(x => (object)x.PictureID), updateParameters);
                        var sql = "update T_ProductionBatchPicture set IsSent = 1, SentTime1 = GETDATE() where MachineCode = @MachineCode and PictureID In (" + ids + ")";
                        await FreeSqlHelper.GetFreeSql(machine.Value).Ado.ExecuteNonQueryAsync(sql, updateParameters);
                    }
                    catch (System.Exception e)
                    {
                        _logger.WriteMachineFeedBackLogsFile(e.Message.ToString(), true);
                    }
                }
            }
            // Releases the busy flag so the next timer tick can start a new pass.
            _concurrentBag.Clear();
        }

        private static string BuildInClause(IEnumerable<object> values, Dictionary<string, object> parameters)
        {
            var names = new List<string>();
            foreach (var value in values)
            {
                var name = "p" + parameters.Count;
                parameters[name] = value;
                names.Add("@" + name);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// A tick starts a pass only when no pass holds the busy flag. Because FeedBackAsync is
        /// async void, the call returns at its first await, so the lock covers only the start of a
        /// pass. The flag, not the lock, keeps two passes from running at the same time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_concurrentBag.Count == 0)
            {
                lock (_lockFeedBackObj)
                {
                    _concurrentBag.TryAdd("Start", "Start");
                    FeedBackAsync();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, when the control is disposed.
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
        /// Builds the ribbon with two groups: records and acquisition, then reload and layout. It
        /// also builds the grid with six columns and a navigator whose built-in buttons are hidden
        /// and replaced by four tagged paging buttons. Every click handler and the timer's Tick
        /// handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineCollectionsView));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.TimeInterval1 = new DevExpress.XtraBars.BarEditItem();
            this.StartAcquisition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.progressbar = new DevExpress.XtraBars.BarEditItem();
            this.StopAcquisition = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.TimeInterval = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MachineSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatabaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Password = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditOperationList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMachiningTypeList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMachineFeedbackType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemLookUpWorkOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOperationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachiningTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachineFeedbackType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpWorkOrderType)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnLayout,
            this.btnLayoutRestore,
            this.TimeInterval1,
            this.StartAcquisition,
            this.barButtonGroup1,
            this.progressbar,
            this.StopAcquisition,
            this.barEditItem1,
            this.barSubItemLayout,
            this.TimeInterval,
            this.barEditItem2});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 27;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemProgressBar1,
            this.repositoryItemMarqueeProgressBar1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1255, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "AddFactory";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "EditFactory";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "DeleteFactory";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // TimeInterval1
            // 
            this.TimeInterval1.Caption = "TimeInterval";
            this.TimeInterval1.Edit = null;
            this.TimeInterval1.Id = 9;
            this.TimeInterval1.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.采集时间间隔_秒_;
            this.TimeInterval1.Name = "TimeInterval1";
            // 
            // StartAcquisition
            // 
            this.StartAcquisition.Caption = "StartAcquisition";
            this.StartAcquisition.Id = 11;
            this.StartAcquisition.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.gettingstarted2;
            this.StartAcquisition.Name = "StartAcquisition";
            this.StartAcquisition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartAcquisition_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 15;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // progressbar
            // 
            this.progressbar.Edit = null;
            this.progressbar.EditValue = ((short)(0));
            this.progressbar.Id = 16;
            this.progressbar.Name = "progressbar";
            // 
            // StopAcquisition
            // 
            this.StopAcquisition.Caption = "StopAcquisition";
            this.StopAcquisition.Id = 17;
            this.StopAcquisition.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.borules_16x16;
            this.StopAcquisition.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.borules_32x32;
            this.StopAcquisition.Name = "StopAcquisition";
            this.StopAcquisition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StopAcquisition_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 22;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 23;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // TimeInterval
            // 
            this.TimeInterval.Caption = "TimeInterval";
            this.TimeInterval.Edit = this.repositoryItemTextEdit1;
            this.TimeInterval.Id = 24;
            this.TimeInterval.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TimeInterval.ImageOptions.SvgImage")));
            this.TimeInterval.Name = "TimeInterval";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = this.repositoryItemMarqueeProgressBar1;
            this.barEditItem2.Id = 26;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.TimeInterval1);
            this.ribbonPageGroup1.ItemLinks.Add(this.TimeInterval);
            this.ribbonPageGroup1.ItemLinks.Add(this.StartAcquisition);
            this.ribbonPageGroup1.ItemLinks.Add(this.StopAcquisition);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.progressbar);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditOperationList,
            this.repositoryItemLookUpEditMachiningTypeList,
            this.repositoryItemLookUpEditMachineFeedbackType,
            this.repositoryItemTimeEdit1,
            this.repositoryItemLookUpWorkOrderType});
            this.gridControl.Size = new System.Drawing.Size(1255, 617);
            this.gridControl.TabIndex = 15;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MDCode,
            this.MachineSerialNo,
            this.ServerName,
            this.DatabaseName,
            this.UserName,
            this.Password});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gridView.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // MDCode
            // 
            this.MDCode.Caption = "MDCode";
            this.MDCode.FieldName = "MDCode";
            this.MDCode.Name = "MDCode";
            this.MDCode.Visible = true;
            this.MDCode.VisibleIndex = 0;
            // 
            // MachineSerialNo
            // 
            this.MachineSerialNo.Caption = "MachineSerialNo";
            this.MachineSerialNo.FieldName = "MachineSerialNo";
            this.MachineSerialNo.Name = "MachineSerialNo";
            this.MachineSerialNo.Visible = true;
            this.MachineSerialNo.VisibleIndex = 1;
            // 
            // ServerName
            // 
            this.ServerName.Caption = "ServerName";
            this.ServerName.FieldName = "ServerName";
            this.ServerName.Name = "ServerName";
            this.ServerName.Visible = true;
            this.ServerName.VisibleIndex = 2;
            // 
            // DatabaseName
            // 
            this.DatabaseName.Caption = "DatabaseName";
            this.DatabaseName.FieldName = "DatabaseName";
            this.DatabaseName.Name = "DatabaseName";
            this.DatabaseName.Visible = true;
            this.DatabaseName.VisibleIndex = 3;
            // 
            // UserName
            // 
            this.UserName.Caption = "UserName";
            this.UserName.FieldName = "UserName";
            this.UserName.Name = "UserName";
            this.UserName.Visible = true;
            this.UserName.VisibleIndex = 4;
            // 
            // Password
            // 
            this.Password.Caption = "Password";
            this.Password.FieldName = "Password";
            this.Password.Name = "Password";
            this.Password.Visible = true;
            this.Password.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditOperationList
            // 
            this.repositoryItemLookUpEditOperationList.AutoHeight = false;
            this.repositoryItemLookUpEditOperationList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditOperationList.Name = "repositoryItemLookUpEditOperationList";
            // 
            // repositoryItemLookUpEditMachiningTypeList
            // 
            this.repositoryItemLookUpEditMachiningTypeList.AutoHeight = false;
            this.repositoryItemLookUpEditMachiningTypeList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMachiningTypeList.Name = "repositoryItemLookUpEditMachiningTypeList";
            // 
            // repositoryItemLookUpEditMachineFeedbackType
            // 
            this.repositoryItemLookUpEditMachineFeedbackType.AutoHeight = false;
            this.repositoryItemLookUpEditMachineFeedbackType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMachineFeedbackType.Name = "repositoryItemLookUpEditMachineFeedbackType";
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemLookUpWorkOrderType
            // 
            this.repositoryItemLookUpWorkOrderType.AutoHeight = false;
            this.repositoryItemLookUpWorkOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpWorkOrderType.Name = "repositoryItemLookUpWorkOrderType";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MachineCollectionsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MachineCollectionsView";
            this.Size = new System.Drawing.Size(1255, 648);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOperationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachiningTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMachineFeedbackType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpWorkOrderType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
