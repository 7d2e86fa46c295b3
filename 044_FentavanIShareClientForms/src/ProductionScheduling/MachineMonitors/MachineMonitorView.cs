/*
 * A DevExpress user control that lists machine-monitor records, each holding the SQL Server
 * connection details of one machine's database, and lets the user create, edit, delete, page
 * through them and save or restore the grid layout. Acquisition works in three steps.
 * StartAcquisition builds the shared connectString dictionary and makes sure T_PartTracking
 * exists. Each timer1 tick then runs FeedBackAsync, guarded by _concurrentBag so passes never
 * overlap, which reads pending rows from each database, reports them to the work-order service and
 * writes back a status. StopAcquisition stops the timer and empties the dictionary.
 * SynchronizeAccount reuses the same dictionary to create tables in each database and copy users
 * and machines into them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Properties;
using Fentavan.ProductionScheduling.MachineComPorts;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.iShare.Users;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Users;
using Fentavan.IShare.Client.Core.Extensions.DateTimeConvert;
using Microsoft.Extensions.Configuration;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors
{
    public partial class MachineMonitorView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region 依赖注入
        /// <summary>
        /// Machine master data, read for the MDCode lookup and by GetAllMachinesAsync to resolve a
        /// monitor's MDCode to a machine Id.
        /// </summary>
        private readonly IMachineAppService _machineAppService;

        /// <summary>
        /// Source of the user accounts that SynchronizeAccount copies into each machine database's
        /// T_User table.
        /// </summary>
        private readonly IUserExtendAppService _userExtendAppService;

        /// <summary>
        /// Work-order service called per scanned UPI in FeedBackAsync, both to check for a last
        /// scan and to report it.
        /// </summary>
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;

        private readonly Core.Localizations.ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// CRUD service for the monitor records shown in the grid and read by the acquisition and
        /// sync handlers.
        /// </summary>
        private readonly IMachineMonitorAppService _machineMonitorAppService;

        /// <summary>
        /// Holds the last layout fetched in Reload; it is only read there, right after being
        /// assigned.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;

        /// <summary>
        /// Stores one grid layout per route key; Reload, btnLayout and btnLayoutRestore all use the
        /// key "ProductionScheduling.MachineMonitors".
        /// </summary>
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private readonly ILogFile _logger;

        /// <summary>
        /// Adds extra customizable buttons to ribbonPage1 during InitBind.
        /// </summary>
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Supplies the COM-port rows cached in machineComPortDtos, which map a port name to an
        /// operator user name.
        /// </summary>
        private readonly IMachineComPortsAppService _machineComPortsAppService;

        /// <summary>
        /// One dialog instance shared by add and edit; each use rebinds its bindingSource1 to the
        /// view model being edited. InitMachineList and InitBind fill its machine list and
        /// work-order-type lookup.
        /// </summary>
        private readonly MachineMonitorDialog _dialog;

        /// <summary>
        /// Paging state changed by the navigator buttons and applied to the query in Reload.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        #endregion

        /// <summary>
        /// Maps each usable monitor to its SQL Server connection string. StartAcquisition and
        /// SynchronizeAccount rebuild it, StopAcquisition empties it, and FeedBackAsync iterates
        /// it. Each key's Id is the matched machine's Id, not the monitor record's Id.
        /// </summary>
        private Dictionary<MachineMonitorViewModel, string> connectString;

        /// <summary>
        /// Used as a busy flag: it holds one entry while a FeedBackAsync pass is in flight and is
        /// cleared in that pass's finally block.
        /// </summary>
        private ConcurrentDictionary<string, string> _concurrentBag = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// COM-port to user-name mappings loaded once in InitBind; FeedBackAsync uses them to
        /// override a row's Handler.
        /// </summary>
        private List<MachineComPortDto> machineComPortDtos = new List<MachineComPortDto>();
        /// <summary>
        /// Static, so every instance of this control shares the same lock object in timer1_Tick.
        /// </summary>
        private static readonly object _lockFeedBackObj = new object();
        public MachineMonitorView(
            IMachineAppService machineAppService,
            IUserExtendAppService userExtendAppService,
            ILocalizationConfiguration l,
            IWorkOrderDetailAppService workOrderDetailAppService,
            IObjectMapper objectMapper,
            IMachineMonitorAppService machineMonitorAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILogFile logFile,
            IAddDynamicButtonService addDynamicButtonService,
            IMachineComPortsAppService machineComPortsAppService,
            MachineMonitorDialog machineMonitorDialog)
        {
            _machineComPortsAppService = machineComPortsAppService;
            _dialog = machineMonitorDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _userExtendAppService = userExtendAppService;
            _logger = logFile;
            _workOrderDetailAppService = workOrderDetailAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _machineAppService = machineAppService;
            L = l;
            _objectMapper = objectMapper;
            _machineMonitorAppService = machineMonitorAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            // InitBind configures controls created by InitializeComponent, so it must run after
            // it.
            InitializeComponent();
            InitBind();
        }
        /// <summary>
        /// Async void started from the constructor, so the constructor returns before the
        /// permission checks, lookups and first Reload finish. Errors thrown after the first await
        /// are not observed by the caller.
        /// </summary>
        private async void InitBind()
        {
            // The marquee bar stays hidden until FeedBackAsync shows it on the first acquisition
            // pass.
            barEditItem1.Visibility = BarItemVisibility.Never;
            TimeInterval.Caption = L["ProductionScheduling::MachineMonitor:TimeInterval"];
            // Default acquisition interval in seconds; StartAcquisition parses this value and
            // multiplies it by 1000 for the timer.
            TimeInterval.EditValue = 60;
            // Only Start is usable at first; StartAcquisition and StopAcquisition swap the two
            // Enabled flags.
            StopAcquisition.Enabled = false;
            StartAcquisition.Caption = L["ProductionScheduling::MachineMonitor:StartAcquisition"];
            SynchronizeAccount.Caption = L["ProductionScheduling::MachineMonitor:SynchronizeAccount"];
            StopAcquisition.Caption = L["ProductionScheduling::MachineMonitor:StopAcquisition"];
            btnAdd.Caption = L["iShare::Permission:Create"];
            btnEdit.Caption = L["iShare::Permission:Edit"];
            btnDelete.Caption = L["iShare::Permission:Delete"];
            btnReload.Caption = L["iShare::Permission:Reload"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            StopAcquisition.InitImageAndLanguage("ProductionScheduling::MachineMonitor:StopAcquisition", L);
            SynchronizeAccount.InitImageAndLanguage("ProductionScheduling::MachineMonitor:SynchronizeAccount", L);
            StartAcquisition.InitImageAndLanguage("ProductionScheduling::MachineMonitor:StartAcquisition", L);
            // Awaited before the visibility checks so that the dynamic buttons are on the page
            // when the rest of InitBind runs.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // Each ribbon item is shown only if the current user holds the named policy.
            // TimeInterval, StartAcquisition, StopAcquisition and the progress bar all share the
            // Acquisition policy.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            TimeInterval.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Acquisition") ? BarItemVisibility.Always : BarItemVisibility.Never;
            StartAcquisition.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Acquisition") ? BarItemVisibility.Always : BarItemVisibility.Never;
            StopAcquisition.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Acquisition") ? BarItemVisibility.Always : BarItemVisibility.Never;
            SynchronizeAccount.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.SynchronizeAccount") ? BarItemVisibility.Always : BarItemVisibility.Never;
            progressbar.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.MachineMonitors.Acquisition") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // ToList takes a snapshot of the column collection before changing each column.
            foreach (GridColumn item in gridView.Columns.ToList())
            {
                // The comparison is on lower-cased field names, so "Upi" and "Status" are hidden
                // however they are cased.
                if (item.FieldName.ToLower() == "upi" || item.FieldName.ToLower() == "status")
                {
                    item.Visible = false;
                }
                // Every column caption is the key prefix plus the field name, so a new column
                // needs a matching resource entry.
                item.Caption = L["ProductionScheduling::MachineMonitor:" + item.FieldName];
            }
            // The machine lookup is filled before the enum lookups and before the first Reload
            // binds rows that display MDCode through it.
            await InitMachineList();
            // The MachiningType lookup is filled here, but no grid column in the designer uses
            // this repository item as its editor.
            LookupEditControlHelper<MachiningType>.InitLookupEditDatasource(repositoryItemLookUpEditMachiningTypeList, L, "ProductionScheduling::Enum:MachiningType:");
            LookupEditControlHelper<MachineFeedbackType>.InitLookupEditDatasource(repositoryItemLookUpEditMachineFeedbackType, L, "ProductionScheduling::Enum:MachineFeedbackType:");
            LookupEditControlHelper<WorkOrderType>.InitLookupEditDatasource(repositoryItemLookUpWorkOrderType, L, "ProductionScheduling::Enum:WorkOrderType:");
            // The dialog's work-order-type lookup is filled from the same enum and key prefix as
            // the grid's column editor.
            LookupEditControlHelper<WorkOrderType>.InitLookupEditDatasource(_dialog.WorkOrderTypeLookUpEdit, L, "ProductionScheduling::Enum:WorkOrderType:");
            // The COM-port list is fetched once here. Changes made on the server later are not
            // seen until the control is created again.
            var result = await _machineComPortsAppService.GetListAsync(new GetMachineComPortsInput());
            machineComPortDtos = result.Items.ToList();
            // Reload is started without being awaited, so InitBind ends while the grid is still
            // loading.
            Reload();
        }
        /// <summary>
        /// Async void and not awaited by any caller in this file, so several quick clicks can run
        /// overlapping reloads, and the last one to finish sets the grid.
        /// </summary>
        async void Reload()
        {
            // Only monitors of the Monitor feedback kind are listed, and the current page is
            // applied through the Paged extension.
            var result = await _machineMonitorAppService.GetListAsync(new GetMachineMonitorsInput { MachineFeedbackType = Fentavan.ProductionScheduling.MachineMonitors.MachineFeedbackType.Monitor }.Paged(_page));
            // Binding to a BindingList of view models lets inline edits raise RowUpdated with a
            // MachineMonitorViewModel row.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MachineMonitorDto>, BindingList<MachineMonitorViewModel>>(result.Items);
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("ProductionScheduling.MachineMonitors");
            // The saved layout is loaded after the data is bound, so it can change the column
            // visibility and captions set in InitBind. It may be null when no layout is stored.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            // The navigator's record text is built by _page from the localized pattern and the
            // server's TotalCount.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }
        /// <summary>
        /// Sets up the MDCode lookup used by the grid's MDCode column and passes the same machine
        /// list to the dialog.
        /// </summary>
        private async Task InitMachineList()
        {
            // Display and value are both MDCode, so the grid stores and shows the code rather than
            // a machine Id.
            repositoryItemLookUpEditOperationList.DisplayMember = "MDCode";
            repositoryItemLookUpEditOperationList.ValueMember = "MDCode";
            repositoryItemLookUpEditOperationList.NullText = "";
            repositoryItemLookUpEditOperationList.ShowHeader = false;
            // Null input is disallowed, so the lookup cannot be cleared back to empty from the
            // editor.
            repositoryItemLookUpEditOperationList.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            // At most 1000 machines are requested, so the lookup and the dialog see only that
            // many. The acquisition paths use GetAllMachinesAsync instead.
            var items = (await _machineAppService.GetListAsync(new GetMachinesInput { MaxResultCount = 1000 })).Items;
            repositoryItemLookUpEditOperationList.DataSource = _objectMapper.Map<IReadOnlyList<MachineDto>, BindingList<MachineLookupDto>>(items);
            // The dialog receives the DTO list itself, not the mapped lookup items.
            _dialog.machineDtos = items;
        }
        /// <summary>
        /// Pages through all machines, using the count gathered so far as the skip value. If pages
        /// come back with 100, 100 and 50 items against a TotalCount of 250, it asks with skips of
        /// 0, 100 and 200, then stops once 250 are held.
        /// </summary>
        private async Task<List<MachineDto>> GetAllMachinesAsync()
        {
            var machines = new List<MachineDto>();
            while (true)
            {
                // No MaxResultCount is set, so the page size is whatever the service uses by
                // default.
                var page = await _machineAppService.GetListAsync(new GetMachinesInput { SkipCount = machines.Count });
                machines.AddRange(page.Items);
                // The empty-page check also ends the loop if the total shrinks or a page comes
                // back empty before the total is reached.
                if (page.Items.Count == 0 || machines.Count >= page.TotalCount)
                {
                    break;
                }
            }
            return machines;
        }
        #region Event
        /// <summary>
        /// The designer tags the custom navigator buttons FirstPage, PrevPage, NextPage and
        /// LastPage; that tag tells _page how to move before the reload.
        /// </summary>
        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            Reload();
        }
        private void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Reload();
        }
        /// <summary>
        /// Deletes only the focused row, and only after a Yes answer; nothing happens if no row is
        /// focused.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.GetFocusedRow() is MachineMonitorViewModel viewmodel)
            {
                if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The delete is awaited before Reload, so the refreshed grid no longer shows
                    // the row.
                    await _machineMonitorAppService.DeleteAsync(viewmodel.Id);
                    Reload();
                }
            }
        }
        /// <summary>
        /// Edits the focused row through the shared dialog and saves it only on OK.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView.GetFocusedRow() is MachineMonitorViewModel viewmodel)
            {
                // The dialog is bound straight to the grid's own view model object, not to a copy.
                _dialog.bindingSource1.DataSource = viewmodel;
                if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Before saving, the kind is forced to Monitor and the table to
                    // T_PartTracking, which are the values the acquisition queries rely on.
                    viewmodel.MachineFeedbackType = Fentavan.ProductionScheduling.MachineMonitors.MachineFeedbackType.Monitor;
                    viewmodel.TableName = "T_PartTracking";
                    var monitor = _objectMapper.Map<MachineMonitorViewModel, MachineMonitorUpdateDto>(viewmodel);
                    await _machineMonitorAppService.UpdateAsync(viewmodel.Id, monitor);
                    Reload();
                }
            }
        }
        /// <summary>
        /// Creates a record through the dialog from a fresh view model, then forces the same
        /// Monitor kind and T_PartTracking table as edit does.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MachineMonitorViewModel viewmodel = new MachineMonitorViewModel();
            _dialog.bindingSource1.DataSource = viewmodel;
            if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewmodel.MachineFeedbackType = Fentavan.ProductionScheduling.MachineMonitors.MachineFeedbackType.Monitor;
                viewmodel.TableName = "T_PartTracking";
                var monitor = _objectMapper.Map<MachineMonitorViewModel, MachineMonitorCreateDto>(viewmodel);
                await _machineMonitorAppService.CreateAsync(monitor);
                Reload();
            }
        }
        /// <summary>
        /// Saves rows edited inline in the grid's edit form. An Empty Id marks a row that was never
        /// saved, so it is created; any other Id is updated. This path does not set
        /// MachineFeedbackType or TableName the way the dialog paths do.
        /// </summary>
        private async void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.Row is MachineMonitorViewModel viewmodel)
            {
                if (viewmodel.Id == Guid.Empty)
                {
                    var monitor = _objectMapper.Map<MachineMonitorViewModel, MachineMonitorCreateDto>(viewmodel);
                    await _machineMonitorAppService.CreateAsync(monitor);
                }
                else
                {
                    var monitor = _objectMapper.Map<MachineMonitorViewModel, MachineMonitorUpdateDto>(viewmodel);
                    await _machineMonitorAppService.UpdateAsync(viewmodel.Id, monitor);
                }
                Reload();
            }
        }
        /// <summary>
        /// Saves the grid's current layout string under this page's route key; Reload loads it the
        /// next time it runs.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "ProductionScheduling.MachineMonitors",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Removes the stored layout. The grid on screen keeps its current layout, and only later
        /// Reload calls see the removal.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("ProductionScheduling.MachineMonitors");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Starts timed acquisition. It collects every feedback-enabled Monitor record with
        /// complete connection details and a known machine, makes sure each target database has
        /// T_PartTracking with a ComPort column, and then starts timer1.
        /// </summary>
        private async void StartAcquisition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only monitors flagged IsFeedback and of the Monitor kind take part. No paging input
            // is set, so the service's default page size applies.
            var resultMonitor = await _machineMonitorAppService.GetListAsync(new GetMachineMonitorsInput { IsFeedback = true, MachineFeedbackType = Fentavan.ProductionScheduling.MachineMonitors.MachineFeedbackType.Monitor });
            // With no such monitor a message is shown and nothing starts.
            if (resultMonitor.Items.Count > 0)
            {
                int time = 60;
                // If the interval text does not parse as an int, the handler silently does
                // nothing: the buttons, the dictionary and the timer are left untouched.
                if (int.TryParse(TimeInterval.EditValue.ToString(), out time))
                {
                    // Start is disabled before any awaits, so a second click cannot start a
                    // parallel setup.
                    StopAcquisition.Enabled = true;
                    StartAcquisition.Enabled = false;
                    repositoryItemProgressBar1.Minimum = 0;
                    // The 0–10 range matches the Top (10) rows read per machine per pass.
                    // FeedBackAsync writes the row index, so the tenth row shows 9, which is 90%
                    // in percent view.
                    repositoryItemProgressBar1.Maximum = 10;
                    repositoryItemProgressBar1.Step = 1;
                    repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
                    repositoryItemProgressBar1.ShowTitle = true;
                    repositoryItemProgressBar1.PercentView = true;
                    // A new dictionary is built on every start, so monitors edited since the last
                    // start are picked up.
                    connectString = new Dictionary<MachineMonitorViewModel, string>();
                    // Machines are loaded once and used to resolve each monitor's MDCode to a
                    // machine Id.
                    var result = await GetAllMachinesAsync();
                    // A monitor gets an entry only if MDCode, DatabaseName, UserName, Password and
                    // ServerName are all non-empty, MachineShutDownTime is set and a machine with
                    // the same MDCode exists. Any other monitor is skipped without a message.
                    foreach (var monitor in resultMonitor.Items)
                    {
                        if (!string.IsNullOrEmpty(monitor.MDCode))
                        {
                            if (!string.IsNullOrEmpty(monitor.DatabaseName))
                            {
                                if (!string.IsNullOrEmpty(monitor.UserName))
                                {
                                    if (!string.IsNullOrEmpty(monitor.Password))
                                    {
                                        if (!string.IsNullOrEmpty(monitor.ServerName))
                                        {
                                            if (monitor.MachineShutDownTime != null)
                                            {
                                                // If several machines share the MDCode, the first
                                                // one returned is used.
                                                var Mname = result.Where(x => x.MDCode == monitor.MDCode).FirstOrDefault();

                                                if (result.Count > 0 && Mname != null)
                                                {
                                                    // A standard SQL Server connection string built from
                                                    // the monitor's four fields.
                                                    var connectionString = string.Format("Server={0};Database={1};User Id = {2};Password = {3};", monitor.ServerName, monitor.DatabaseName, monitor.UserName, monitor.Password);
                                                    // A missing WorkOrderType falls back to WorkOrder, so the
                                                    // int cast in FeedBackAsync always has a value.
                                                    MachineMonitorViewModel monitorViewModel = new MachineMonitorViewModel { Id = Mname.Id, TableName = monitor.TableName, MDCode = monitor.MDCode, MachineShutDownTime = monitor.MachineShutDownTime, WorkOrderType = monitor.WorkOrderType ?? Fentavan.ProductionScheduling.MachineMonitors.WorkOrderType.WorkOrder };
                                                    // Monitors that point at the same database each get
                                                    // their own entry, so FeedBackAsync queries that
                                                    // database once per machine code.
                                                    connectString.Add(monitorViewModel, connectionString);
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Runs the idempotent DDL against each database in turn; a failure is logged
                    // and shown, and the loop moves on to the next entry.
                    foreach (KeyValuePair<MachineMonitorViewModel, string> item in connectString)
                    {
                        //创建采集机器表
                        string CreateT_PartTrackingSql = @"IF NOT EXISTS(SELECT * FROM sys.tables WHERE name = 'T_PartTracking')
                                                            BEGIN
                                                            CREATE TABLE T_PartTracking
                                                            (
                                                                Id uniqueidentifier not null,
                                                                MachineCode nvarchar(30) not null,
                                                                MachineName nvarchar(30) not null,
                                                                UPI nvarchar(60) null,
                                                                Status int not null,
                                                                Quantity int not null,
                                                                UpdateTime datetime not null,
                                                                StartTime datetime null,
                                                                EndTime datetime null,
                                                                [Plan] nvarchar(50) null,
                                                                IntID int null,
                                                                PartId int null,
                                                                BatchNo nvarchar(80) null,
                                                                Handler nvarchar(50) null,
                                                                IsDeleted Bit not null,
                                                                CreatedTime datetime not null,
                                                                Timestamp datetime null,
                                                                IsSent Bit null,
                                                                SentTime1 datetime null,
                                                                SentTime2 datetime null,
                                                                SentTime3 datetime null,
                                                                SentTime4 datetime null,
                                                                SentTime5 datetime null,
                                                                IsSynced Bit null,
                                                                SyncTime1 datetime null,
                                                                SyncTime2 datetime null,
                                                                SyncTime3 datetime null,
                                                                SyncTime4 datetime null,
                                                                SyncTime5 datetime null,
                                                                PictureNumber nvarchar(50) null,
                                                                ComPort nvarchar(100) null 
                                                                CONSTRAINT[PK_dbo.T_PartTracking] PRIMARY KEY CLUSTERED
                                                               ([Id])
                                                             )ON[PRIMARY]
                                                            END;
                                                            IF NOT EXISTS (
                                                                SELECT 1 FROM sys.columns 
                                                                WHERE object_id = OBJECT_ID(N'T_PartTracking') 
                                                                AND name = 'ComPort'
                                                            )
                                                            BEGIN
                                                                ALTER TABLE T_PartTracking 
                                                                ADD [ComPort] NVARCHAR(100) NULL
                                                            END";

                        // Both parts of the script are guarded by IF NOT EXISTS, so they are
                        // harmless on databases that already have the table and the ComPort
                        // column. The column check upgrades tables created without ComPort.
                        try
                        {
                            await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteNonQueryAsync(CreateT_PartTrackingSql);
                        }
                        catch (Exception ex)
                        {
                            _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                            XtraMessageBox.Show(ex.Message.ToString());
                        }
                    }
                    // No pass runs at the moment of the click; the first FeedBackAsync comes from
                    // a later tick.
                    timer1.Start();
                    // The interval is in milliseconds, so the default of 60 seconds gives 60000.
                    timer1.Interval = time * 1000;
                }
            }
            else
            {
                // No usable monitor exists, so the user is asked to set up machines first.
                MessageBox.Show(L["ProductionScheduling::MachineMonitor:SetMachineFirst"]);
                return;
            }
        }

        /// <summary>
        /// Stops acquisition and resets the UI. FeedBackAsync also calls it with null arguments
        /// when a machine's query fails.
        /// </summary>
        private void StopAcquisition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barEditItem1.Visibility = BarItemVisibility.Never;
            timer1.Stop();
            StartAcquisition.Enabled = true;
            StopAcquisition.Enabled = false;
            progressbar.EditValue = 0;
            // A pass already running keeps enumerating the dictionary it started with, because
            // foreach read the field once. Only later ticks see the empty one.
            connectString = new Dictionary<MachineMonitorViewModel, string>();
        }
        /// <summary>
        /// 数据库回传数据逻辑
        /// </summary>
        private async void FeedBackAsync()
        {
            // Carries an exception from the per-row try block to the switch that classifies it.
            object writeException = default(object);
            // The marquee bar is shown on the first pass after a start, because both InitBind and
            // StopAcquisition hide it.
            if (barEditItem1.Visibility == BarItemVisibility.Never)
            {
                barEditItem1.Visibility = BarItemVisibility.Always;
                repositoryItemMarqueeProgressBar1.ShowTitle = false;
            }

            // The outer try makes sure that any escaping exception is logged and that the finally
            // block always clears the busy flag.
            try
            {
            // Each entry is one machine's database. Rows are read and written only for that
            // entry's MDCode.
            foreach (KeyValuePair<MachineMonitorViewModel, string> item in connectString)
            {
                // The bar restarts at 0 for each machine, so it shows progress through that
                // machine's batch of up to ten rows.
                progressbar.EditValue = 0;
                //查询机器最新10笔数据
                string snum = string.Format("select Top (10) UPI, Handler, UpdateTime, ComPort from {0} where Status = 10 and MachineCode = @MachineCode order by UpdateTime desc", item.Key.TableName);
                DataTable dt = new DataTable();
                try
                {
                    // Pending rows have Status 10. The ten newest come first, and their columns
                    // are read by index below as 0 UPI, 1 Handler, 2 UpdateTime and 3 ComPort.
                    dt = await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteDataTableAsync(snum, new { MachineCode = item.Key.MDCode });
                }
                catch (Exception ex)
                {
                    // A read failure stops acquisition entirely and the break skips the remaining
                    // machines, but the finally block still clears the busy flag.
                    StopAcquisition_ItemClick(null, null);
                    _logger.WriteFeedBackLogsFile(item.Key.MDCode + ex.Message.ToString(), true);
                    XtraMessageBox.Show(item.Key.MDCode + ex.Message.ToString());
                    break;
                }
                // No pending rows means no reporting for this machine; the nightly cleanup check
                // below still runs.
                if (dt.Rows.Count > 0)
                {
                    //遍历集合
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // ToString turns a database NULL into an empty string, so null and empty
                        // UPIs both take the else branch.
                        string upi = dt.Rows[i][0].ToString();
                        if (!string.IsNullOrEmpty(upi))
                        {
                            // Set to 1 when the try block throws; the switch below checks it to
                            // decide how to handle the row.
                            int p = 0;
                            try
                            {
                                string comInfo = dt.Rows[i][3].ToString();
                                string handler = dt.Rows[i][1].ToString();
                                // The value goes through the current culture's string form and
                                // back before ToServeUTC converts it.
                                DateTime scanDate = DateTime.Parse(dt.Rows[i][2].ToString()).ToServeUTC();
                                // The machine Id stored in the key, not the monitor Id, identifies
                                // the machine to the work-order service.
                                var isupi = await _workOrderDetailAppService.IsLastUpiScanAsync(upi, item.Key.Id);
                                //判断UPI是否为最后一次扫描
                                string FeekBackMachineLogDto = string.Empty;
                                // Only on a last scan is the operator log collected and sent with
                                // the report; otherwise an empty string is sent.
                                if (isupi.IsLastUpiScan)
                                {
                                    try
                                    {
                                        #region 查询该时段整机停机以下没有关闭日志的数据，直接关闭处理

                                        // Closes open handler logs for this machine that were
                                        // created during the previous calendar day.
                                        string updateLogLogoutTime = @"update T_MachineHandlerLog set LogoutTime = @LogoutTime where MDCode = @MDCode and LogoutTime is null and CreatedTime  BETWEEN @BeginTime AND @EndTime";
                                        // LogoutTime is yesterday's date plus the time of day of
                                        // MachineShutDownTime. With a shutdown time of 18:30,
                                        // every open log created yesterday gets yesterday 18:30.
                                        // Value is safe here because entries are only built when
                                        // the shutdown time is set.
                                        await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteDataTableAsync(updateLogLogoutTime, new { LogoutTime = DateTime.Now.AddDays(-1).Date + item.Key.MachineShutDownTime.Value.TimeOfDay, MDCode = isupi.MDCode, BeginTime = DateTime.Now.AddDays(-1).Date, EndTime = DateTime.Now.Date });

                                        string afterOperationLogsSql = @"select LogoutTime, CreatedTime, Handler, MDCode from T_MachineHandlerLog where MDCode = @MDCode and CreatedTime BETWEEN @StartTime AND @EndTime";
                                        string beforeOperationLogsSql = @"select LogoutTime, CreatedTime, Handler, MDCode from T_MachineHandlerLog where MDCode = @MDCode and LogoutTime BETWEEN @StartTime AND @EndTime";
                                        // The window comes from the work-order detail. A missing
                                        // bound falls back to now, so if both are missing the
                                        // window shrinks to about the current instant.
                                        var logParameters = new { MDCode = isupi.MDCode, StartTime = isupi.StartTime ?? DateTime.Now, EndTime = isupi.EndTime ?? DateTime.Now };
                                        //登陆
                                        DataTable dtafterLog = await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteDataTableAsync(afterOperationLogsSql, logParameters);
                                        //登出
                                        DataTable DbeforeOperationLogsSql = await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteDataTableAsync(beforeOperationLogsSql, logParameters);
                                        // Logs that were logged in or out inside the window are
                                        // both collected; if neither query finds rows, the log
                                        // string stays empty.
                                        if (dtafterLog.Rows.Count > 0 || DbeforeOperationLogsSql.Rows.Count > 0)
                                        {
                                            var result = ConvertHelper<FeekBackMachineLogViewModel>.ConvertToList(dtafterLog); //导入登陆信息
                                            var result1 = ConvertHelper<FeekBackMachineLogViewModel>.ConvertToList(DbeforeOperationLogsSql); //导入登出信息
                                            // The two lists are combined with Union and then
                                            // mapped to DTOs.
                                            var result2 = result.Union(result1).ToList(); //union联查
                                            var data = _objectMapper.Map<List<FeekBackMachineLogViewModel>, List<FeekBackMachineLogDto>>(result2);

                                            JavaScriptSerializer s = new JavaScriptSerializer();
                                            // The combined logs are sent as a JSON string through
                                            // the FeekBackMachineLogDto argument of
                                            // SupplementaryUpiAsync.
                                            FeekBackMachineLogDto = s.Serialize(data);
                                        }
                                        #endregion 
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // A non-empty ComPort on the row lets a configured port name
                                // override the Handler read from the row.
                                if (machineComPortDtos.Count > 0 && !string.IsNullOrEmpty(comInfo))
                                {
                                    // The row's port value is trimmed and upper-cased, but stored
                                    // port names are compared exactly as they are kept.
                                    var comPort = machineComPortDtos.Where(x => x.ComPort == comInfo.Trim().ToUpper()).FirstOrDefault();
                                    if (comPort != null && !string.IsNullOrEmpty(comPort.UserName))
                                    {
                                        handler = comPort.UserName;
                                    }
                                }
                                // The report sends the UPI, machine Id, handler, UTC scan time,
                                // log JSON and work-order type as an int; the ?? fallback in
                                // StartAcquisition makes sure a type is set.
                                var qdto = await _workOrderDetailAppService.SupplementaryUpiAsync(upi, item.Key.Id, handler, scanDate, FeekBackMachineLogDto, (int)item.Key.WorkOrderType);

                                // A Completed status means the report was accepted, so the row is marked
                                // 30 and leaves the Status 10 query.
                                if (qdto.Status == WorkOrderDetailStatus.Completed)
                                {
                                    // The same MachineCode filter limits the update to this
                                    // machine's rows for the UPI.
                                    string snum2 = string.Format("update {0} set Status = 30, SyncTime1 = GETDATE() where UPI = @Upi and MachineCode = @MachineCode", item.Key.TableName);
                                    await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteNonQueryAsync(snum2, new { Upi = upi, MachineCode = item.Key.MDCode });
                                    progressbar.EditValue = i;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Saving the exception and setting the flag lets the switch below
                                // decide from the message whether the row still gets a status.
                                writeException = ex;
                                p = 1;
                            }

                            // If the report or status update threw, the row is classified by the
                            // exception message text. If no error occurred, the saved exception is
                            // cleared.
                            switch (p)
                            {
                                case 1:
                                    var errorMsg = (Exception)writeException;
                                    // This check must come before the plain "Upi" test below,
                                    // because "Upi Is Completed" also contains "Upi".
                                    if (errorMsg.Message.ToString().Contains(@"Upi Is Completed")) //已完成
                                    {
                                        string snum1 = string.Format("update {0} set Status = 30, SyncTime1 = GETDATE() where UPI = @Upi and MachineCode = @MachineCode", item.Key.TableName);
                                        await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteNonQueryAsync(snum1, new { Upi = upi, MachineCode = item.Key.MDCode });
                                        progressbar.EditValue = i;
                                    }
                                    else if (errorMsg.Message.ToString().Contains(@"Upi")) //已开始
                                    {
                                        // Any other Upi-related message moves the row to Status
                                        // 20, so it leaves the pending query without being marked
                                        // completed.
                                        string sup = string.Format("update {0} set Status = 20, SyncTime1 = GETDATE() where UPI = @Upi and MachineCode = @MachineCode", item.Key.TableName);
                                        await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteNonQueryAsync(sup, new { Upi = upi, MachineCode = item.Key.MDCode });
                                        progressbar.EditValue = i;
                                    }
                                    else
                                    {
                                        // Errors not about the UPI are only logged. The row stays
                                        // at Status 10 and is read again on the next pass.
                                        _logger.WriteFeedBackLogsFile(errorMsg.Message.ToString(), true);
                                    }
                                    break;

                                default:
                                    // Successful reports that did not return Completed leave the
                                    // row at Status 10, so it is retried on later passes.
                                    writeException = null;
                                    break;
                            }
                        }
                        else
                        {
                            // Rows without a UPI cannot be reported, so they are moved to Status
                            // 20 to stop them from being read every pass.
                            string snum3 = string.Format("update {0} set Status = 20, SyncTime1 = GETDATE() where UPI = @Upi and MachineCode = @MachineCode", item.Key.TableName);
                            await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteNonQueryAsync(snum3, new { Upi = upi, MachineCode = item.Key.MDCode });
                            progressbar.EditValue = i;
                        }
                    }
                }
                //删除采集机器上7天前的数据
                if (Convert.ToDateTime(DateTime.Now.ToShortTimeString()) > Convert.ToDateTime("23:57:00"))
                {
                    // Both sides are times of day at minute resolution, because ToShortTimeString
                    // drops the seconds. The check passes at 23:58 and 23:59 but not at 23:57,
                    // since the lower comparison is strict. Cleanup therefore runs only if a pass
                    // reaches this point in those two minutes, and it can run more than once.
                    if (Convert.ToDateTime(DateTime.Now.ToShortTimeString()) < Convert.ToDateTime("23:59:59"))
                    {
                        // Deletes processed rows (any status but 10) at least seven day boundaries
                        // old. It always targets T_PartTracking, whatever TableName the entry has.
                        string snum4 = "delete T_PartTracking where Status != 10 and  DateDiff(dd,UpdateTime,getdate()) >= 7 AND MachineCode = @MachineCode";
                        // The count is logged only when rows were actually removed.
                        int deleteCount = await FreeSqlHelper.GetFreeSql(item.Value).Ado.ExecuteNonQueryAsync(snum4, new { MachineCode = item.Key.MDCode });
                        if (deleteCount > 0)
                        {
                            _logger.WriteFeedBackLogsFile($@"机器{item.Key.MDCode}：一周前{deleteCount}条数据已经删除", true);
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // An exception from a status update inside the switch lands here and ends the
                // whole pass, leaving the remaining rows and machines for the next tick.
                _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
            }
            finally
            {
            // Clearing the flag runs only once the async pass has really finished, because it sits
            // after every await; this is what lets the next tick start a new pass.
            _concurrentBag.Clear();
            }
        }
        /// <summary>
        /// Runs at each timer interval. A tick that arrives while a pass is still in flight does
        /// nothing, so passes never overlap and a slow pass just skips ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //如果为null说明没有执行过采集数据，如果值为“Start”表示采集还未结束
            if (_concurrentBag.Count == 0)
            {
                // The lock guards only the synchronous part up to FeedBackAsync's first await,
                // because FeedBackAsync is async void and returns at that point.
                lock (_lockFeedBackObj)
                {
                    // The flag is set before the pass starts, so a tick arriving during the pass
                    // sees a non-empty dictionary.
                    _concurrentBag.TryAdd("Start", "Start");
                    FeedBackAsync();
                }
            }
        }
        #endregion

        /// <summary>
        /// Prepares each distinct monitored database: it creates the missing tables, copies the
        /// application's users into T_User, and replaces T_Machine with the current machine list.
        /// It overwrites connectString, which acquisition passes also read.
        /// </summary>
        private async void SynchronizeAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same selection as StartAcquisition: feedback-enabled monitors of the
            // Monitor kind.
            var result = await _machineMonitorAppService.GetListAsync(new GetMachineMonitorsInput { IsFeedback = true, MachineFeedbackType = Fentavan.ProductionScheduling.MachineMonitors.MachineFeedbackType.Monitor });
            // Holds the distinct connection strings, so a database shared by several monitors is
            // synced once.
            List<string> list = new List<string>();
            //创建采集机器表
            string partTracking = @"IF NOT EXISTS(SELECT * FROM sys.tables WHERE name = 'T_PartTracking')
                                    BEGIN
                                    CREATE TABLE T_PartTracking
                                    (
                                        Id uniqueidentifier not null,
                                        MachineCode nvarchar(30) not null,
                                        MachineName nvarchar(30) not null,
                                        UPI nvarchar(60) null,
                                        Status int not null,
                                        Quantity int not null,
                                        UpdateTime datetime not null,
                                        StartTime datetime null,
                                        EndTime datetime null,
                                        [Plan] nvarchar(50) null,
                                        IntID int null,
                                        PartId int null,
                                        BatchNo nvarchar(80) null,
                                        Handler nvarchar(50) null,
                                        IsDeleted Bit not null,
                                        CreatedTime datetime not null,
                                        Timestamp datetime null,
                                        IsSent Bit null,
                                        SentTime1 datetime null,
                                        SentTime2 datetime null,
                                        SentTime3 datetime null,
                                        SentTime4 datetime null,
                                        SentTime5 datetime null,
                                        IsSynced Bit null,
                                        SyncTime1 datetime null,
                                        SyncTime2 datetime null,
                                        SyncTime3 datetime null,
                                        SyncTime4 datetime null,
                                        SyncTime5 datetime null,
                                        PictureNumber nvarchar(50) null,
                                        ComPort nvarchar(100) null 
                                        CONSTRAINT[PK_dbo.T_PartTracking] PRIMARY KEY CLUSTERED
                                       ([Id])
                                     )ON[PRIMARY]
                                    END;";
            //创建用户表
            string user = string.Format(@"IF NOT EXISTS(SELECT * FROM sys.tables WHERE name = 'T_Organization')
                                            BEGIN 
                                            CREATE TABLE T_Organization
                                            (
                                                Id[int] IDENTITY(1,1) not null,
                                                OrganizationName[nvarchar](30) not null,
                                                Remark[nvarchar](150) not null,
                                                SortCode[int] not  null,
                                                TreePath[nvarchar](max) not null,
                                                IsDeleted[Bit] not null,
                                                CreatedTime[datetime]  not null,
                                                Timestamp[datetime] null,
                                                IsSent[Bit] null,
                                                SentTime1[datetime] null,
                                                SentTime2[datetime] null,
                                                SentTime3[datetime] null,
                                                SentTime4[datetime] null,
                                                SentTime5[datetime] null,
                                                IsSynced[Bit] null,
                                                SyncTime1[datetime] null,
                                                SyncTime2[datetime] null,
                                                SyncTime3[datetime] null,
                                                SyncTime4[datetime] null,
                                                SyncTime5[datetime] null,
                                                Parent_Id int null,
                                                CONSTRAINT[PK_dbo.T_Organization] PRIMARY KEY CLUSTERED
                                               ([Id] ASC)
                                             )ON[PRIMARY]
                                             INSERT INTO[T_Organization] (OrganizationName, Remark, SortCode, TreePath, IsDeleted, CreatedTime) VALUES('Admin', '管理员', 0, 1, 0, GETDATE())
                                            ALTER TABLE[T_Organization]  WITH NOCHECK ADD CONSTRAINT[FK_dbo.T_Organization_dbo.T_Organization_Parent_Id] FOREIGN KEY([Parent_Id])
                                            REFERENCES[dbo].[T_Organization]([Id])
                                            ALTER TABLE[dbo].[T_Organization] CHECK CONSTRAINT[FK_dbo.T_Organization_dbo.T_Organization_Parent_Id]
                                            END;
                                            IF NOT EXISTS(SELECT * FROM sys.tables WHERE name = 'T_Role')
                                            BEGIN 
                                                 CREATE TABLE[T_Role]
                                                 (
                                                    Id[int] IDENTITY(1, 1) not null,
                                                    RoleName[nvarchar](20) not null,
                                                    Remark[nvarchar](150) not null,
                                                    IsAdmin[Bit] null,
                                                    IsLocked[Bit] not null,
                                                    DisableFields[nvarchar](2000) null,
                                                    IsDeleted[Bit] not null,
                                                    CreatedTime[datetime]  not null,
                                                    Timestamp[datetime] null,
                                                    IsSent[Bit] null,
                                                    SentTime1[datetime] null,
                                                    SentTime2[datetime] null,
                                                    SentTime3[datetime] null,
                                                    SentTime4[datetime] null,
                                                    SentTime5[datetime] null,
                                                    IsSynced[Bit] null,
                                                    SyncTime1[datetime] null,
                                                    SyncTime2[datetime] null,
                                                    SyncTime3[datetime] null,
                                                    SyncTime4[datetime] null,
                                                    SyncTime5[datetime] null,
                                                    Organization_Id int not null,
                                                    CONSTRAINT[PK_dbo.T_Role] PRIMARY KEY CLUSTERED
                                                    ([Id] ASC)
                                                 )ON[PRIMARY]
                                                 INSERT INTO[T_Role] (RoleName, Remark, IsAdmin, IsLocked, IsDeleted, CreatedTime, Organization_Id) VALUES('Administrator', '超级管理员', 1, 0, 0, GETDATE(), (select top(1) Id from T_Organization))
                                                ALTER TABLE[T_Role]  WITH NOCHECK ADD CONSTRAINT[FK_dbo.T_Role_dbo.T_Organization_Organization_Id] FOREIGN KEY([Organization_Id])
                                                REFERENCES[dbo].[T_Organization]([Id])
                                                ALTER TABLE[dbo].[T_Role] CHECK CONSTRAINT[FK_dbo.T_Role_dbo.T_Organization_Organization_Id]
                                                END;
                                                IF NOT EXISTS(SELECT * FROM sys.tables WHERE name = 'T_User')
                                                BEGIN 
                                                 CREATE TABLE T_User
                                                 (
                                                    Id[int] IDENTITY(1,1) not null,
                                                    UserName[nvarchar](30) not null,
                                                    Password[nvarchar](50) not null,
                                                    Salt[nvarchar](24) null,
                                                    Email[nvarchar](100) not null,
                                                    NickName[nvarchar](50) null,
                                                    Phone[nvarchar](max) null,
                                                    IsLocked[Bit] not null,
                                                    IsManuelPackageScan[Bit] null,
                                                    OpenId[nvarchar](30) null,
                                                    IsDesigner[Bit] not null,
                                                    LoginToken[uniqueidentifier] not null,
                                                    APPUid[uniqueidentifier] null,
                                                    KJLToken[nvarchar](max) null,
                                                    IsKJLUserBinding[Bit] null,
                                                    IsKJLUserBinded[Bit] null,
                                                    IsCreateKJLUser[Bit] null,
                                                    Title[nvarchar](30) null,
                                                    IsShoppingGuide[Bit] null,
                                                    IsDeleted[Bit]not null,
                                                    CreatedTime[datetime]  not null,
                                                    Timestamp[datetime] null,
                                                    IsSent[Bit] null,
                                                    SentTime1[datetime] null,
                                                    SentTime2[datetime] null,
                                                    SentTime3[datetime] null,
                                                    SentTime4[datetime] null,
                                                    SentTime5[datetime] null,
                                                    IsSynced[Bit] null,
                                                    SyncTime1[datetime] null,
                                                    SyncTime2[datetime] null,
                                                    SyncTime3[datetime] null,
                                                    SyncTime4[datetime] null,
                                                    SyncTime5[datetime] null,
                                                    Role_Id[int] not null,
                                                    IsPackCancel[Bit] null,
                                                    CONSTRAINT[PK_dbo.T_User] PRIMARY KEY CLUSTERED
                                                   ([Id] ASC)
                                                 )ON[PRIMARY]
                                                ALTER TABLE[T_User]  WITH NOCHECK ADD CONSTRAINT[FK_dbo.T_User_dbo.T_Role_Role_Id] FOREIGN KEY([Role_Id])
                                                REFERENCES[dbo].[T_Role]([Id])
                                                ALTER TABLE[dbo].[T_User] CHECK CONSTRAINT[FK_dbo.T_User_dbo.T_Role_Role_Id]
                                                END;");
            // Every script here is wrapped in IF NOT EXISTS, so running the sync again leaves
            // existing tables and their data in place.
            string machine = string.Format(@"IF NOT EXISTS(SELECT* FROM sys.tables WHERE name = 'T_Machine')
                                              BEGIN
                                                CREATE TABLE T_Machine
                                               (
                                                  Id[int] IDENTITY(1,1) not null,
                                                  MDCode nvarchar(30) not null,
                                                  MDName nvarchar(30) not null,
                                                  IpAddress nvarchar(40) null,
                                                  MprPath nvarchar(500) null,
                                                  MachCapacity real null,
                                                  Port int null,
                                                  WorkPoint real null,
                                                  IsFeedBack Bit not null,
                                                  Handler nvarchar(100) null,
                                                  IsDeleted Bit not null,
                                                  CreatedTime datetime not null,
                                                  Timestamp datetime null,
                                                  IsSent Bit null,
                                                  SentTime1 datetime null,
                                                  SentTime2 datetime null,
                                                  SentTime3 datetime null,
                                                  SentTime4 datetime null,
                                                  SentTime5 datetime null,
                                                  IsSynced Bit null,
                                                  SyncTime1 datetime null,
                                                  SyncTime2 datetime null,
                                                  SyncTime3 datetime null,
                                                  SyncTime4 datetime null,
                                                  SyncTime5 datetime null,
                                                  WorkGroup_Id int null,
                                                  Operation_Id int null,
                                                  Unit_Id int null,
                                                  WorkShop_Id int null,
                                                  IsOpti Bit not null,
                                                  OptiStatus int not null,
                                                  CONSTRAINT[PK_dbo.T_Machine] PRIMARY KEY CLUSTERED
                                                 ([Id])
                                               )ON[PRIMARY]
                                              END;");
            // The handler-log table read and updated by FeedBackAsync on a last UPI scan.
            string machineHandlerLog = string.Format(@"IF NOT EXISTS(SELECT* FROM sys.tables WHERE name = 'T_MachineHandlerLog')
                                                        BEGIN
                                                        CREATE TABLE[dbo].[T_MachineHandlerLog](

                                                            [Id][uniqueidentifier] NOT NULL,

                                                           [MDId] [int] NOT NULL,

                                                           [MDCode] [nvarchar](20) NULL,
                                                    	[MDName] [nvarchar](150) NULL,
                                                    	[Handler] [nvarchar](100) NULL,
                                                    	[Status] [int] NOT NULL,

                                                            [LogoutTime] [datetime] NULL,
                                                    	[WGId] [int] NOT NULL,

                                                            [WGCode] [nvarchar](20) NULL,
                                                    	[WGName] [nvarchar](150) NULL,
                                                    	[IsDeleted] [bit] NOT NULL,

                                                            [CreatedTime] [datetime] NOT NULL,

                                                            [Timestamp] [timestamp] NOT NULL,

                                                            [IsSent] [bit] NULL,
                                                    	[SentTime1] [datetime] NULL,
                                                    	[SentTime2] [datetime] NULL,
                                                    	[SentTime3] [datetime] NULL,
                                                    	[SentTime4] [datetime] NULL,
                                                    	[SentTime5] [datetime] NULL,
                                                    	[IsSynced] [bit] NULL,
                                                    	[SyncTime1] [datetime] NULL,
                                                    	[SyncTime2] [datetime] NULL,
                                                    	[SyncTime3] [datetime] NULL,
                                                    	[SyncTime4] [datetime] NULL,
                                                    	[SyncTime5] [datetime] NULL,
                                                     CONSTRAINT[PK_dbo.T_MachineHandlerLog] PRIMARY KEY NONCLUSTERED

                                                        (

                                                           [Id] ASC

                                                        )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                                        ) ON[PRIMARY]
                                                        END");
            // With no feedback-enabled Monitor-kind monitors, the method does nothing and shows no
            // message.
            if (result.Items.Count > 0)
            {
                // Rebuilt with the same completeness and machine-match rules as StartAcquisition,
                // so a running acquisition's later ticks use this new dictionary.
                connectString = new Dictionary<MachineMonitorViewModel, string>();
                foreach (MachineMonitorDto monitor in result.Items)
                {
                    // The monitor must have all five connection fields non-empty and a shutdown
                    // time before the machine lookup is tried.
                    if (!string.IsNullOrEmpty(monitor.MDCode) && !string.IsNullOrEmpty(monitor.DatabaseName) && !string.IsNullOrEmpty(monitor.UserName) && !string.IsNullOrEmpty(monitor.Password) && !string.IsNullOrEmpty(monitor.ServerName) && monitor.MachineShutDownTime != null)
                    {
                        // The full machine list is fetched again for every qualifying monitor.
                        var machineResult = await GetAllMachinesAsync();
                        var Mname = machineResult.Where(x => x.MDCode == monitor.MDCode).FirstOrDefault();
                        if (machineResult.Count > 0 && Mname != null)
                        {
                            // Same connection string format as StartAcquisition, so equal monitor
                            // settings give equal strings for the dedup below.
                            var connectionString = string.Format("Server={0};Database={1};User Id = {2};Password = {3};", monitor.ServerName, monitor.DatabaseName, monitor.UserName, monitor.Password);
                            MachineMonitorViewModel monitorViewModel = new MachineMonitorViewModel { Id = Mname.Id, TableName = monitor.TableName, MDCode = monitor.MDCode, MachineShutDownTime = monitor.MachineShutDownTime, WorkOrderType = monitor.WorkOrderType ?? Fentavan.ProductionScheduling.MachineMonitors.WorkOrderType.WorkOrder };
                            connectString.Add(monitorViewModel, connectionString);
                        }
                    }
                }
                // Collapses the entries to distinct connection strings, keeping their first-seen
                // order.
                foreach (KeyValuePair<MachineMonitorViewModel, string> item in connectString)
                {
                    if (!list.Contains(item.Value))
                    {
                        list.Add(item.Value);
                    }
                }
                // If no monitor qualified, nothing is synced and no message is shown.
                if (list.Count > 0)
                {
                    // Users are fetched with default input, so the service's default paging
                    // decides how many are copied.
                    var userString = await _userExtendAppService.GetListAsync(new Volo.Abp.Identity.GetIdentityUsersInput());
                    // With no users returned, neither users nor machines are synced.
                    if (userString.Items.Count > 0)
                    {
                        var users = userString.Items;
                        var usersName = users.Select(x => x.UserName).ToList();//管理员用户
                        // Machines are fetched again here for the machine sync below; if none come
                        // back, nothing is synced.
                        var machines = await GetAllMachinesAsync();
                        if (machines.Count > 0)
                        {
                            var allmachines = machines.ToList();//车间机器设置
                            // Each database goes through DDL, reading accounts, emptying
                            // T_Machine, then inserting users and machines. A failure in either of
                            // the first two try blocks stops the whole loop, not just this
                            // database.
                            foreach (var MDs in list)
                            {
                                try
                                {
                                    // The order matters because of foreign keys. The user script
                                    // creates T_Organization, then T_Role, then T_User, and each
                                    // one seeds or references the one before it.
                                    await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(partTracking);
                                    await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(user);
                                    await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(machine);
                                    await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(machineHandlerLog);
                                }
                                catch (Exception ex)
                                {
                                    _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                                    XtraMessageBox.Show(ex.Message.ToString());
                                    break;
                                }
                                // Only the first column is read below, and it is selected as
                                // UserName.
                                string accountString = string.Format("select UserName, * from T_User");
                                // T_Machine is emptied on every sync, so the machine inserts below
                                // rebuild it from the current machine list.
                                string deleteMachineString = string.Format("delete T_Machine");
                                DataTable dtAccount = new DataTable();
                                DataTable dtMachines = new DataTable();
                                try
                                {
                                    dtAccount = await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteDataTableAsync(accountString);
                                    // Accounts are read before the delete, and both steps share
                                    // one try block, so a failure in either one skips this
                                    // database's inserts and ends the loop.
                                    await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(deleteMachineString);
                                }
                                catch (Exception ex)
                                {
                                    _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                                    XtraMessageBox.Show(ex.Message.ToString());
                                    break;
                                }
                                #region 采集一 人员数据同步
                                // When the table already has users, only the missing ones are
                                // inserted; otherwise every user is.
                                if (dtAccount.Rows.Count > 0)
                                {
                                    List<string> userNames = new List<string>();
                                    //遍历账户
                                    for (int i = 0; i < dtAccount.Rows.Count; i++)
                                    {
                                        // Names are upper-cased so the check below matches
                                        // regardless of case.
                                        string UserNameStr = dtAccount.Rows[i][0].ToString();

                                        userNames.Add(UserNameStr.ToUpper());
                                    }
                                    foreach (string name in usersName)
                                    {
                                        // A user is inserted only if no existing T_User name
                                        // matches it, ignoring case.
                                        if (!userNames.Contains(name.ToUpper()))
                                        {
                                            try
                                            {

                                                var userDto = users.Where(x => x.UserName == name).FirstOrDefault();
                                                // New rows get fixed password and salt literals,
                                                // flag columns set to 0, the current time, and the
                                                // Id of the first T_Role row as their role.
                                                var userStr = "insert into T_User (UserName, Password, Salt, Email, NickName, Phone, LoginToken, CreatedTime, IsLocked, IsManuelPackageScan, IsDesigner, IsDeleted, Role_Id, Timestamp)" +
                                                    "values(" +
                                                    "@UserName, " +
                                                    "'<default-password-hash>', " +
                                                    "'<default-password-salt>', " +
                                                    "@Email, " +
                                                    "@NickName, " +
                                                    "@Phone," +
                                                    "'00000000-0000-0000-0000-000000000000', GETDATE(), 0, 0, 0, 0, (select top(1) Id from T_Role), CURRENT_TIMESTAMP)";
                                                // Null email, name or phone values become empty
                                                // strings, because those T_User columns are NOT NULL
                                                // or are expected as text. A failed insert is logged
                                                // and the next user is tried.
                                                await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(userStr, new { UserName = name, Email = userDto.Email ?? string.Empty, NickName = userDto.Name ?? string.Empty, Phone = userDto.PhoneNumber ?? string.Empty });
                                            }
                                            catch (Exception ex)
                                            {
                                                _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                                            }
                                        }
                                    }
                                    // The success message is shown once per database, even if some
                                    // inserts were only logged as failures.
                                    XtraMessageBox.Show(L["ProductionScheduling::MachineMonitor:SynchronizeAccountSuccess"]);
                                    userNames = null;
                                }
                                else
                                {
                                    // T_User is empty, so every application user is inserted with
                                    // the same fixed values.
                                    foreach (var name in usersName)
                                    {
                                        try
                                        {
                                            var userDto = users.Where(x => x.UserName == name).FirstOrDefault();
                                            var userStr = "insert into T_User (UserName, Password, Salt, Email, NickName, Phone, LoginToken, CreatedTime, IsLocked, IsManuelPackageScan, IsDesigner, IsDeleted, Role_Id, Timestamp)" +
                                               "values(" +
                                               "@UserName, " +
                                               "'<default-password-hash>', " +
                                               "'<default-password-salt>', " +
                                               "@Email, " +
                                               "@NickName, " +
                                               "@Phone," +
                                               "'00000000-0000-0000-0000-000000000000', GETDATE(), 0, 0, 0, 0, (select top(1) Id from T_Role), CURRENT_TIMESTAMP)";
                                            await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(userStr, new { UserName = name, Email = userDto.Email ?? string.Empty, NickName = userDto.Name ?? string.Empty, Phone = userDto.PhoneNumber ?? string.Empty });
                                        }
                                        catch (Exception ex)
                                        {
                                            _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                                        }
                                    }
                                    // With an empty T_User this message is likewise shown once per
                                    // database.
                                    XtraMessageBox.Show(L["ProductionScheduling::MachineMonitor:SynchronizeAccountSuccess"]);
                                }
                                #endregion

                                #region 采集二 机器数据同步
                                if (dtMachines.Rows.Count > 0)
                                {
                                    List<string> MDCodes = new List<string>();
                                    for (int i = 0; i < dtMachines.Rows.Count; i++)
                                    {
                                        string UserNameStr = dtMachines.Rows[i][0].ToString();

                                        MDCodes.Add(UserNameStr.ToUpper());
                                    }
                                    foreach (var Mname in allmachines)
                                    {
                                        if (!MDCodes.Contains(Mname.MDCode.ToUpper()))
                                        {
                                            try
                                            {
                                                var machineDto = allmachines.Where(x => x.MDCode.ToUpper() == Mname.MDCode.ToUpper()).FirstOrDefault();

                                                var userStr = "INSERT INTO [T_Machine] (MDCode, MDName, IsFeedBack, IsDeleted, CreatedTime, WorkGroup_Id, Operation_Id, Unit_Id, WorkShop_Id, IsOpti, OptiStatus) " +
                                                    "VALUES (@MDCode, @MDName, 1, 0, GETDATE(), 1, 1, 1, 1, 0, 0)";
                                                await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(userStr, new { MDCode = machineDto.MDCode ?? string.Empty, MDName = machineDto.MDName ?? string.Empty });
                                            }
                                            catch (Exception ex)
                                            {
                                                _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                                            }
                                        }
                                    }
                                    XtraMessageBox.Show(L["ProductionScheduling::MachineMonitor:SynchronizeMachineSuccess"]);
                                    MDCodes = null;
                                }
                                else
                                {
                                    // T_Machine was emptied above, so every current machine is
                                    // inserted.
                                    foreach (var Mname in allmachines)
                                    {
                                        try
                                        {
                                            // The lookup matches MDCode ignoring case, so with
                                            // duplicate codes the first such machine's values are
                                            // used.
                                            var machineDto = allmachines.Where(x => x.MDCode.ToUpper() == Mname.MDCode.ToUpper()).FirstOrDefault();

                                            // New machine rows are flagged for feedback, not
                                            // deleted and not optimized, with group, operation,
                                            // unit and workshop Ids all set to 1.
                                            var userStr = "INSERT INTO [T_Machine] (MDCode, MDName, IsFeedBack, IsDeleted, CreatedTime, WorkGroup_Id, Operation_Id, Unit_Id, WorkShop_Id, IsOpti, OptiStatus) " +
                                                "VALUES (@MDCode, @MDName, 1, 0, GETDATE(), 1, 1, 1, 1, 0, 0)";
                                            await FreeSqlHelper.GetFreeSql(MDs).Ado.ExecuteNonQueryAsync(userStr, new { MDCode = machineDto.MDCode ?? string.Empty, MDName = machineDto.MDName ?? string.Empty });
                                        }
                                        catch (Exception ex)
                                        {
                                            _logger.WriteFeedBackLogsFile(ex.Message.ToString(), true);
                                        }
                                    }
                                    // Shown once per database after the machine inserts, whatever
                                    // individual failures were logged.
                                    XtraMessageBox.Show(L["ProductionScheduling::MachineMonitor:SynchronizeMachineSuccess"]);
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}
