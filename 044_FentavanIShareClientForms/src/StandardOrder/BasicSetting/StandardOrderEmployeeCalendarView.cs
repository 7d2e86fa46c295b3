/*
 * Manages which employees are bound to which factory, workshop, operation or machine, and edits
 * those employees' work calendars. On load, InitBindAsync localizes captions, shows ribbon items
 * by permission and fetches the saved grid layout. ReloadAsync then builds the left tree from the
 * current user's first binding, and ReloadGridView fills the middle grid with the employees bound
 * to the focused node. Focusing a grid row loads that employee's calendar into the month scheduler
 * through ReloadGridFocusedRowDataAsync. The isUpdateEmployeeCalendar flag and the userIds list,
 * set by the tree and grid focus handlers, decide whether calendar edits and sync act on one
 * employee or on every employee in the grid. Ribbon and context-menu handlers call the app
 * services and then reload the tree, the grid or the scheduler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderCalendars;
using Fentavan.StandardOrder.StandardOrderEmployeeCalendars;
using Fentavan.StandardOrder.StandardOrderEmployees;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderEmployeeCalendarView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Dialog for choosing a machine for one employee; toolStripBingMachine_Click refills its
        /// lookup each time before showing it.
        /// </summary>
        private BingMachineDialog _bingMachineDialog;
        /// <summary>
        /// Calendar-edit dialog. Its bound object is the shared viewModel field, and its month
        /// picker feeds MonthNameLookUpEdit_EditValueChanged, which rewrites that object's
        /// StartTime and EndTime.
        /// </summary>
        private UpdateCalendarsDialog _updateCalendarsDialog;
        private readonly IStandardOrderCalendarsAppService _standardOrderCalendarAppService;
        private readonly IStandardOrderEmployeeCalendarsAppService _standardOrderEmployeeCalendarAppService;
        private IStandardOrderFactoriesAppService _standardOrderFactoriesAppService;

        /// <summary>
        /// Filled by ReloadAsync. ReloadGridView and toolStripBingMachine_Click read its current
        /// culture name as the LanguageCode for lookups, so they depend on ReloadAsync having run
        /// at least once.
        /// </summary>
        private Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ApplicationLocalizationConfigurationDto _applicationLocalizationConfigurationDto;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localizer indexed by resource key. Every caption and message comes from it, and so does
        /// the "all months" marker that the month logic compares against.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Saved grid layout for this page's route key. InitBindAsync and btnLayout_ItemClick set
        /// it, btnLayoutRestore_ItemClick clears it, and ReloadGridView applies it.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private readonly IStandardOrderWorkShopsAppService _standardOrderWorkShopsAppService;
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        private readonly IStandardOrderMachinesAppService _standardOrderMachinesAppService;
        private readonly IStandardOrderEmployeesAppService _standardOrderEmployeeAppService;
        private readonly IStandardOrderMachineEmployeesAppService _standardOrderMachineEmployeesAppService;
        /// <summary>
        /// Used here only to ask whether the current user is a system administrator.
        /// </summary>
        private readonly ISalesOrderAppService _salesOrderAppService;

        /// <summary>
        /// True only while treeList1_FocusedNodeChanged is reloading the grid, so
        /// gridView1_FocusedRowChanged leaves userIds alone during that reload.
        /// </summary>
        private bool _isTreeListOperation = false;
        private BingUserDialog _bingUserDialog;
        /// <summary>
        /// ReloadGridView fetches all identity users through this service and matches them to
        /// bindings by id.
        /// </summary>
        private readonly IIdentityUserAppService _identityUserAppService;
        /// <summary>
        /// Key of the tree node to focus after ReloadAsync rebuilds the tree. The bind, rebind and
        /// unbind handlers set it to the node they acted on; it starts as Guid.Empty.
        /// </summary>
        private Guid listNodeId = Guid.Empty;
        /// <summary>
        /// startTimeDateEdit and endTimeDateEdit are written only by
        /// MonthNameLookUpEdit_EditValueChanged, which copies them into viewModel and into the
        /// dialog's date editors.
        /// </summary>
        private DateTime startTimeDateEdit;
        private DateTime endTimeDateEdit;
        /// <summary>
        /// Dialog with two check boxes for an employee's status. In barUpdateUserStatus_ItemClick,
        /// checkEdit1 stands for Work and checkEdit2 for Vacation.
        /// </summary>
        private UpdateUserStautsDialog _updateUserStautsDialog;

        /// <summary>
        /// Resolved by the ABP container, since the class is marked ITransientDependency. It stores
        /// the injected dialogs and services, builds the designer controls, hooks the calendar
        /// dialog's month picker and locks the scheduler.
        /// </summary>
        public StandardOrderEmployeeCalendarView(
            BingMachineDialog bingMachineDialog,
            UpdateCalendarsDialog updateCalendarsDialog,

            IStandardOrderFactoriesAppService standardOrderFactoriesAppService,

            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IStandardOrderEmployeeCalendarsAppService standardOrderEmployeeCalendarAppService,
            IStandardOrderWorkShopsAppService standardOrderWorkShopsAppService,
            IStandardOrderOperationsAppService standardOrderOperationsAppService,
            IStandardOrderMachinesAppService standardOrderMachinesAppService,
            IStandardOrderEmployeesAppService standardOrderEmployeesAppService,
            IStandardOrderCalendarsAppService standardOrderCalendarsAppService,
            IStandardOrderMachineEmployeesAppService standardOrderMachineEmployeesAppService,
            BingUserDialog bingUserDialog,
            IIdentityUserAppService identityUserAppService,
            UpdateUserStautsDialog updateUserStautsDialog,
            ISalesOrderAppService salesOrderAppService
            )
        {
            this._bingMachineDialog = bingMachineDialog;
            this._updateCalendarsDialog = updateCalendarsDialog;
            this._bingUserDialog = bingUserDialog;

            this._objectMapper = objectMapper;
            this.L = l;
            this._pageConfigurationAppService = pageConfigurationAppService;
            this._applicationConfigurationProvider = applicationConfigurationProvider;
            this._standardOrderEmployeeCalendarAppService = standardOrderEmployeeCalendarAppService;
            this._standardOrderFactoriesAppService = standardOrderFactoriesAppService;
            this._standardOrderWorkShopsAppService = standardOrderWorkShopsAppService;
            this._standardOrderOperationsAppService = standardOrderOperationsAppService;
            this._standardOrderMachinesAppService = standardOrderMachinesAppService;
            this._standardOrderEmployeeAppService = standardOrderEmployeesAppService;
            this._standardOrderCalendarAppService = standardOrderCalendarsAppService;
            this._standardOrderMachineEmployeesAppService = standardOrderMachineEmployeesAppService;
            this._identityUserAppService = identityUserAppService;

            this._updateUserStautsDialog = updateUserStautsDialog;
            this._salesOrderAppService = salesOrderAppService;

            InitializeComponent();
            // Picking a month in the calendar dialog recomputes the date range held in viewModel;
            // see MonthNameLookUpEdit_EditValueChanged.
            this._updateCalendarsDialog.MonthNameLookUpEdit.EditValueChanged += MonthNameLookUpEdit_EditValueChanged;

            // These three settings need schedulerControl1 from InitializeComponent. With create,
            // edit and delete turned off, the scheduler only displays data, and all calendar
            // changes go through barEditEmployeeCalendar_ItemClick.
            schedulerControl1.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
        }

        /// <summary>
        /// Keeps the calendar dialog's start and end dates in line with the chosen year and month.
        /// Each value is written to the local field, to viewModel and to the dialog editor, so all
        /// three agree.
        /// </summary>
        private void MonthNameLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var newValue = _updateCalendarsDialog.MonthNameLookUpEdit.EditValue;
            // A cleared month resets only the start, to the first day of the current month; the
            // end date keeps its previous value.
            if (newValue == null || newValue is DBNull)
            {
                startTimeDateEdit = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                viewModel.StartTime = startTimeDateEdit.Date;
                _updateCalendarsDialog.StartTimeDateEdit.EditValue = viewModel.StartTime;
            }
            else
            {
                // With no year chosen, nothing changes.
                var value = _updateCalendarsDialog.YearLookUpEdit.EditValue;
                if (value != null)
                {
                    var year = Convert.ToInt32(value);
                    var month = newValue.ToString();
                    // The month value is compared as text with the localized "all months" entry.
                    // Any other value must convert to an int month, such as "03".
                    if (month != L["StandardOrder::StandardOrderCalendar:AllMonth"])
                    {
                        startTimeDateEdit = new DateTime(year, Convert.ToInt32(month), 1);
                        viewModel.StartTime = startTimeDateEdit.Date;
                        _updateCalendarsDialog.StartTimeDateEdit.EditValue = viewModel.StartTime;

                        // The end day is today's day of the month, capped by the month's length.
                        // On the 30th, picking February of a leap year gives the 29th, while
                        // picking April gives the 30th.
                        var endDay = Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(year, Convert.ToInt32(month)));
                        endTimeDateEdit = new DateTime(year, Convert.ToInt32(month), endDay);
                        viewModel.EndTime = endTimeDateEdit.Date;
                        _updateCalendarsDialog.EndTimeDateEdit.EditValue = viewModel.EndTime;
                    }
                    else
                    {
                        // For "all months" the range starts on 1 January of the chosen year.
                        startTimeDateEdit = new DateTime(year, 1, 1);
                        viewModel.StartTime = startTimeDateEdit.Date;
                        _updateCalendarsDialog.StartTimeDateEdit.EditValue = viewModel.StartTime;

                        // The end is in December of that year, on today's day number. On the 15th,
                        // for example, the range ends on 15 December.
                        endTimeDateEdit = new DateTime(year, 12, DateTime.Now.Day);
                        viewModel.EndTime = endTimeDateEdit.Date;
                        _updateCalendarsDialog.EndTimeDateEdit.EditValue = viewModel.EndTime;
                    }
                }
            }
        }

        /// <summary>
        /// Runs once from the Load handler. It sets styles and captions, applies permissions and
        /// fetches the saved layout, then builds the data through ReloadAsync.
        /// </summary>
        private async Task InitBindAsync()
        {
            // SetControlsStyle is a project extension; it is applied to all child controls before
            // any captions are set.
            this.Controls.SetControlsStyle(null, "", "", true);

            // Each InitImageAndLanguage call takes a localization key, and the button gets its
            // text from L under that key.
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);

            barEditEmployeeCalendar.InitImageAndLanguage("StandardOrder::StandardOrderEmployeeCalendar:UpdateEmployeeCalendar", L);
            barBingUser.InitImageAndLanguage("StandardOrder::Permission:BingUser", L);
            barUpdateUserStatus.InitImageAndLanguage("StandardOrder::Permission:UpdateUserStatus", L);
            barUpdateBingUser.InitImageAndLanguage("StandardOrder::Permission:UpdateBingUser", L);
            barUnBingUser.InitImageAndLanguage("StandardOrder::Permission:UnBingUser", L);
            barBatchBingUser.InitImageAndLanguage("StandardOrder::Permission:BatchBingUser", L);
            barExport.InitImageAndLanguage("StandardOrder::Permission:ExportBatchBingUser", L);
            barSyncEmployeeCalendars.InitImageAndLanguage("StandardOrder::Permission:SyncEmployeeCalendars", L);

            this.toolStripBingMachine.Text = L["StandardOrder::BingMachine:MachineId"];

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // Each ribbon item is shown only when the current user holds the matching policy. An
            // item without a grant is hidden with Never, not merely disabled.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.Create") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.Edit") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.Delete") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barBingUser.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.BingUser") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // The grid's context-menu entry follows barBingUser, so this line must stay after
            // barBingUser's visibility is set. A user without the BingUser policy still sees the
            // menu entry but cannot use it.
            this.toolStripBingMachine.Enabled = barBingUser.Visibility == DevExpress.XtraBars.BarItemVisibility.Never ? false : true;
            barUpdateBingUser.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.UpdateBingUser") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barUnBingUser.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.UnBingUser") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barUpdateUserStatus.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.UpdateUserStatus") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barBatchBingUser.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.BatchBingUser") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.ExportBatchBingUser") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barSyncEmployeeCalendars.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.StandardOrderEmployeeCalendars.SyncEmployeeCalendars") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // Loaded before ReloadAsync because ReloadGridView applies this layout to gridView1.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("StandardOrder.StandardOrderEmployeeCalendars");

            #region 显示多语言数据
            // Tree column captions come from the SettingMultilingual resource group, keyed by
            // field name. treeListColumn1 binds "Name", so its key ends in ":Name".
            foreach (var column in treeList1.Columns.ToList())
            {
                column.Caption = L["StandardOrder::SettingMultilingual:" + column.FieldName];
            }
            #endregion

            await ReloadAsync();
        }

        /// <summary>
        /// 再加载
        /// </summary>
        private async Task ReloadAsync()
        {
            // Rebuilds the left tree and then the grid under an overlay form; the overlay handle
            // is closed again in the catch and finally blocks.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Must come first: its CurrentCulture.CultureName is the LanguageCode for every
                // list below, and the field keeps it for later handlers.
                _applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();

                // Each level is fetched whole in the current language and joined in memory below.
                // For factories only the SettingMultilingual part is kept. Its SettingId serves as
                // the factory's id, as the later matches against StandardOrderFactoryId and
                // StandardOrderFactory.Id show.
                var factoriesDto = await _standardOrderFactoriesAppService.GetListAsync(new GetStandardOrderFactoriesInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                List<SettingMultilingualDto> factoriesDatas = factoriesDto.Items.Select(t => t.SettingMultilingual).ToList();
                var workShopsDto = await _standardOrderWorkShopsAppService.GetListAsync(new GetStandardOrderWorkShopsInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                List<StandardOrderWorkShopWithNavigationPropertiesDto> workShopsDatas = workShopsDto.Items.ToList();

                var operationsDto = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                List<StandardOrderOperationWithNavigationPropertiesDto> operationsDatas = operationsDto.Items.ToList();

                var machinesDto = await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                List<StandardOrderMachineWithNavigationPropertiesDto> machinesDatas = machinesDto.Items.ToList();

                // With no current user, or a user with no binding record, no nodes are added; the
                // tree then shows only what treeViewModels already holds.
                var current = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                if (current != null)
                {
                    // The current user's binding rows decide how much of the hierarchy this user
                    // sees.
                    var userBingData = await _standardOrderMachineEmployeesAppService.GetListAsync(new GetStandardOrderMachineEmployeesInput() { EmployeeId = current.Id });
                    if (userBingData.Items.Count > 0)
                    {
                        // Only the first binding row is used. Its BingType picks the switch
                        // branch, and its MachineId holds the id of the bound node at whatever
                        // level that type names.
                        var userbingData = userBingData.Items.FirstOrDefault();

                        // A system administrator is switched to the Factory branch, which lists
                        // every factory. The change is made on the fetched object only; nothing
                        // here saves it.
                        if (await _salesOrderAppService.VerificationIsSystemAdminAsync())
                        {
                            userbingData.BingType = BingType.Factory;
                        }

                        // Node Type values 0 to 3 mark factory, workshop, operation and machine.
                        // ReloadGridView, the bind handlers and toolStripBingMachine_Click cast
                        // Type straight to BingType, so these numbers must keep matching that
                        // enum.
                        switch (userbingData.BingType)
                        {
                            case BingType.Factory:
                                {
                                    // Factory branch: every factory with all its workshops,
                                    // operations and machines. The binding's MachineId is not
                                    // consulted here.
                                    foreach (var fdata in factoriesDatas)
                                    {
                                        if (fdata != null)
                                        {
                                            var treeViewModel = new StandardOrderEmployeeCalendarTreeViewModel();
                                            treeViewModel.Id = (Guid)fdata.SettingId;
                                            treeViewModel.Name = fdata.Name;
                                            treeViewModel.Type = 0;
                                            treeViewModels.Add(treeViewModel);

                                            // Children are found by matching each row's parent id
                                            // to the node just added, so a workshop whose factory
                                            // is not in factoriesDatas never appears.
                                            var workShopsData = workShopsDatas.Where(t => t.StandardOrderWorkShop.StandardOrderFactoryId == treeViewModel.Id);
                                            foreach (var item in workShopsData)
                                            {
                                                if (item != null && item.SettingMultilingual != null)
                                                {
                                                    StandardOrderEmployeeCalendarTreeViewModel treeViewModel2 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                    treeViewModel2.Id = item.StandardOrderWorkShop.Id;
                                                    treeViewModel2.Name = item.SettingMultilingual.Name;
                                                    treeViewModel2.ParentId = treeViewModel.Id;
                                                    treeViewModel2.Type = 1;
                                                    treeViewModels.Add(treeViewModel2);

                                                    var opData = operationsDatas.Where(t => t.StandardOrderOperation.StandardOrderWorkShopId == treeViewModel2.Id);
                                                    foreach (var item1 in opData)
                                                    {
                                                        if (item1 != null && item1.SettingMultilingual != null)
                                                        {
                                                            StandardOrderEmployeeCalendarTreeViewModel treeViewModel3 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                            treeViewModel3.Id = item1.StandardOrderOperation.Id;
                                                            treeViewModel3.Name = item1.SettingMultilingual.Name;
                                                            treeViewModel3.ParentId = treeViewModel2.Id;
                                                            treeViewModel3.Type = 2;
                                                            // Operations and machines are added only when no
                                                            // node with the same Id is in the list yet.
                                                            // Factories and workshops are added without this
                                                            // check.
                                                            if (treeViewModels.FirstOrDefault(t => t.Id == treeViewModel3.Id) == null)
                                                            {
                                                                treeViewModels.Add(treeViewModel3);
                                                            }
                                                            var mcData = machinesDatas.Where(t => t.StandardOrderMachine.StandardOrderOperationId == treeViewModel3.Id);
                                                            foreach (var mcItem in mcData)
                                                            {
                                                                if (mcItem != null && mcItem.SettingMultilingual != null)
                                                                {
                                                                    StandardOrderEmployeeCalendarTreeViewModel treeViewModel4 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                                    treeViewModel4.Id = mcItem.StandardOrderMachine.Id;
                                                                    treeViewModel4.Name = mcItem.SettingMultilingual.Name;
                                                                    treeViewModel4.ParentId = treeViewModel3.Id;
                                                                    treeViewModel4.Type = 3;
                                                                    if (treeViewModels.FirstOrDefault(t => t.Id == treeViewModel4.Id) == null)
                                                                    {
                                                                        treeViewModels.Add(treeViewModel4);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                }
                                            }

                                        }
                                    }

                                }
                                break;
                            // Workshop branch: the bound workshop, its factory as root, and every
                            // operation and machine under that workshop.
                            case BingType.Workshop:
                                {
                                    // Nothing is added from this branch if the workshop id is
                                    // missing from the fetched list, or if its factory or
                                    // multilingual name is missing.
                                    var workShop = workShopsDatas.FirstOrDefault(t => t.StandardOrderWorkShop.Id == userbingData.MachineId);
                                    if (workShop != null)
                                    {
                                        var factorData = factoriesDatas.FirstOrDefault(t => t.SettingId == workShop.StandardOrderFactory.Id);
                                        if (factorData != null && workShop.SettingMultilingual != null)
                                        {
                                            var treeViewModel1 = new StandardOrderEmployeeCalendarTreeViewModel();
                                            treeViewModel1.Id = (Guid)factorData.SettingId;
                                            treeViewModel1.Name = factorData.Name;
                                            treeViewModel1.Type = 0;
                                            treeViewModels.Add(treeViewModel1);

                                            var treeViewModel2 = new StandardOrderEmployeeCalendarTreeViewModel();
                                            treeViewModel2.Id = workShop.StandardOrderWorkShop.Id;
                                            treeViewModel2.Name = workShop.SettingMultilingual.Name;
                                            treeViewModel2.ParentId = treeViewModel1.Id;
                                            treeViewModel2.Type = 1;
                                            treeViewModels.Add(treeViewModel2);

                                            var opData = operationsDatas.Where(t => t.StandardOrderOperation.StandardOrderWorkShopId == treeViewModel2.Id);
                                            foreach (var item1 in opData)
                                            {
                                                if (item1 != null && item1.SettingMultilingual != null)
                                                {
                                                    StandardOrderEmployeeCalendarTreeViewModel treeViewModel3 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                    treeViewModel3.Id = item1.StandardOrderOperation.Id;
                                                    treeViewModel3.Name = item1.SettingMultilingual.Name;
                                                    treeViewModel3.ParentId = treeViewModel2.Id;
                                                    treeViewModel3.Type = 2;
                                                    treeViewModels.Add(treeViewModel3);

                                                    var mcData = machinesDatas.Where(t => t.StandardOrderMachine.StandardOrderOperationId == treeViewModel3.Id);
                                                    foreach (var item in mcData)
                                                    {
                                                        if (item != null && item.SettingMultilingual != null)
                                                        {
                                                            var treeViewModel4 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                            treeViewModel4.Id = item.StandardOrderMachine.Id;
                                                            treeViewModel4.Name = item.SettingMultilingual.Name;
                                                            treeViewModel4.ParentId = treeViewModel3.Id;
                                                            treeViewModel4.Type = 3;
                                                            treeViewModels.Add(treeViewModel4);
                                                        }
                                                    }
                                                }
                                            }


                                        }
                                    }
                                }
                                break;
                            // Operation branch: the chain factory, workshop, bound operation, plus
                            // all machines under that operation.
                            case BingType.Operation:
                                {
                                    // Each step up the chain needs a match and a multilingual
                                    // record; a break anywhere adds nothing.
                                    var bingoperation = operationsDatas.FirstOrDefault(t => t.StandardOrderOperation.Id == userbingData.MachineId);
                                    if (bingoperation != null && bingoperation.SettingMultilingual != null)
                                    {
                                        var bingworkShopData = workShopsDatas.FirstOrDefault(t => t.StandardOrderWorkShop.Id == bingoperation.StandardOrderWorkShop.Id);
                                        if (bingworkShopData != null && bingworkShopData.SettingMultilingual != null)
                                        {
                                            var factorData = factoriesDatas.FirstOrDefault(t => t.SettingId == bingworkShopData.StandardOrderFactory.Id);
                                            if (factorData != null)
                                            {
                                                var treeViewModel1 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                treeViewModel1.Id = (Guid)factorData.SettingId;
                                                treeViewModel1.Name = factorData.Name;
                                                treeViewModel1.Type = 0;
                                                treeViewModels.Add(treeViewModel1);

                                                var treeViewModel2 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                treeViewModel2.Id = bingworkShopData.StandardOrderWorkShop.Id;
                                                treeViewModel2.Name = bingworkShopData.SettingMultilingual.Name;
                                                treeViewModel2.ParentId = treeViewModel1.Id;
                                                treeViewModel2.Type = 1;
                                                treeViewModels.Add(treeViewModel2);

                                                var treeViewModel3 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                treeViewModel3.Id = bingoperation.StandardOrderOperation.Id;
                                                treeViewModel3.Name = bingoperation.SettingMultilingual.Name;
                                                treeViewModel3.ParentId = treeViewModel2.Id;
                                                treeViewModel3.Type = 2;
                                                treeViewModels.Add(treeViewModel3);

                                                var mcData = machinesDatas.Where(t => t.StandardOrderMachine.StandardOrderOperationId == bingoperation.StandardOrderOperation.Id);
                                                foreach (var item in mcData)
                                                {
                                                    if (item != null && item.SettingMultilingual != null)
                                                    {
                                                        StandardOrderEmployeeCalendarTreeViewModel treeViewModel4 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                        treeViewModel4.Id = item.StandardOrderMachine.Id;
                                                        treeViewModel4.Name = item.SettingMultilingual.Name;
                                                        treeViewModel4.ParentId = treeViewModel3.Id;
                                                        treeViewModel4.Type = 3;
                                                        treeViewModels.Add(treeViewModel4);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // Machine branch: one straight chain of four nodes ending in the bound
                            // machine.
                            case BingType.Machine:
                                {
                                    var bingmachine = machinesDatas.FirstOrDefault(t => t.StandardOrderMachine.Id == userbingData.MachineId);
                                    if (bingmachine != null)
                                    {
                                        var bingoperationData = operationsDatas.FirstOrDefault(t => t.StandardOrderOperation.Id == bingmachine.StandardOrderOperation.Id);
                                        if (bingoperationData != null)
                                        {
                                            var bingworkShopData3 = workShopsDatas.FirstOrDefault(t => t.StandardOrderWorkShop.Id == bingoperationData.StandardOrderWorkShop.Id);
                                            if (bingworkShopData3 != null)
                                            {
                                                var factorData = factoriesDatas.FirstOrDefault(t => t.SettingId == bingworkShopData3.StandardOrderFactory.Id);
                                                if (factorData != null)
                                                {
                                                    var treeViewModel1 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                    treeViewModel1.Id = (Guid)factorData.SettingId;
                                                    treeViewModel1.Name = factorData.Name;
                                                    treeViewModel1.Type = 0;
                                                    treeViewModels.Add(treeViewModel1);

                                                    var treeViewModel2 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                    treeViewModel2.Id = bingworkShopData3.StandardOrderWorkShop.Id;
                                                    treeViewModel2.Name = bingworkShopData3.SettingMultilingual.Name;
                                                    treeViewModel2.ParentId = treeViewModel1.Id;
                                                    treeViewModel2.Type = 1;
                                                    treeViewModels.Add(treeViewModel2);

                                                    var treeViewModel3 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                    treeViewModel3.Id = bingoperationData.StandardOrderOperation.Id;
                                                    treeViewModel3.Name = bingoperationData.SettingMultilingual.Name;
                                                    treeViewModel3.ParentId = treeViewModel2.Id;
                                                    treeViewModel3.Type = 2;
                                                    treeViewModels.Add(treeViewModel3);

                                                    var treeViewModel4 = new StandardOrderEmployeeCalendarTreeViewModel();
                                                    treeViewModel4.Id = bingmachine.StandardOrderMachine.Id;
                                                    treeViewModel4.Name = bingmachine.SettingMultilingual.Name;
                                                    treeViewModel4.ParentId = treeViewModel3.Id;
                                                    treeViewModel4.Type = 3;
                                                    treeViewModels.Add(treeViewModel4);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }

                // Id and ParentId turn the flat treeViewModels list into a hierarchy. Root nodes
                // are the factories, whose ParentId is not set.
                treeList1.KeyFieldName = "Id";
                treeList1.ParentFieldName = "ParentId";
                treeList1.DataSource = treeViewModels;
                // Editing is then turned off, so the tree serves only for navigation.
                treeList1.LoadLayoutString("");
                treeList1.OptionsBehavior.Editable = false;

                // 设置焦点行
                var focusNode = treeList1.FindNodeByKeyID(listNodeId);
                // FindNodeByKeyID looks up listNodeId, which the bind, rebind and unbind handlers
                // set, so the node acted on gets focus again after the rebuild.
                treeList1.SetFocusedNode(focusNode);

                // The grid is refilled for the focused node. When no node has focus,
                // ReloadGridView returns without changing the grid.
                await ReloadGridView();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Event handler returning void: the work runs in InitBindAsync, and since no caller awaits
        /// it, exceptions from it are not returned to a caller.
        /// </summary>
        private async void StandardOrderEmployeeCalendarView_Load(object sender, EventArgs e)
        {
            await InitBindAsync();
        }

        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the tree from the server and refocuses listNodeId.
        /// </summary>
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// Refills the grid for the newly focused node, then points userIds at every employee
        /// shown, so a later sync covers the whole node.
        /// </summary>
        private async void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Set before the reload so that the grid's FocusedRowChanged, which can fire while
                // the data source is replaced, does not narrow userIds to one row; the finally
                // block resets it.
                _isTreeListOperation = true;
                await ReloadGridView();

                // Reads back the list that ReloadGridView just assigned; the cast assumes the data
                // source is the List<BingDataViewModel> built there.
                var data = (List<BingDataViewModel>)gridControl1.DataSource;
                userIds = data.Select(t => t.Id).ToList();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                _isTreeListOperation = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Loads the employees bound to the focused tree node and shows them in gridView1; the
        /// scheduler is left untouched.
        /// </summary>
        private async Task ReloadGridView()
        {
            // Cleared here and set again by gridView1_FocusedRowChanged. Until a grid row gets
            // focus, the calendar edit therefore applies to every employee in the grid.
            isUpdateEmployeeCalendar = false;
            StandardOrderEmployeeCalendarTreeViewModel treeListRow = treeList1.GetFocusedRow() as StandardOrderEmployeeCalendarTreeViewModel;
            if (treeListRow == null)
            {
                return;
            }
            // All identity users are fetched with a default input and matched in memory by
            // EmployeeId.
            var userDatasLinq = await _identityUserAppService.GetListAsync(new GetIdentityUsersInput());
            var userDatas = userDatasLinq.Items;

            // The node's Id and Type select the bindings. Type 2 with an operation's Id, for
            // example, returns the bindings made at that operation.
            var result = await _standardOrderMachineEmployeesAppService.GetBingDataListAsync(new GetStandardOrderMachineEmployeesInput() { MachineId = treeListRow.Id, BingType = (Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType)treeListRow.Type });

            List<BingDataViewModel> bingDatas = new List<BingDataViewModel>();
            foreach (var item in result)
            {
                BingDataViewModel bingDataViewModel = new BingDataViewModel();
                // A binding whose employee is not among the fetched users is dropped from the
                // grid.
                var userData = userDatas.FirstOrDefault(t => t.Id == item.EmployeeId);
                if (userData != null)
                {
                    // Id is the user id, used by userIds, the calendar calls and the bind dialogs.
                    // DataId is the binding record id, which barUpdateUserStatus_ItemClick fetches
                    // and updates.
                    bingDataViewModel.Id = userData.Id;
                    bingDataViewModel.DataId = item.Id;
                    bingDataViewModel.UserName = userData.UserName;
                    bingDataViewModel.Name = userData.Name;
                    // Role names are joined with commas, such as "admin,operator"; an empty role
                    // list gives an empty string.
                    bingDataViewModel.RolesName = string.Join(",", userData.RoleNames.Select(d => d));
                    bingDataViewModel.UserStatus = item.EmployeeStatus;
                    // BingName is the multilingual name of the bound factory, workshop, operation
                    // or machine. Each branch fetches that level's full list again for every
                    // binding row and picks the entry by the row's MachineId; if none matches,
                    // BingName stays unset.
                    switch (item.BingType)
                    {
                        case BingType.Factory:
                            var factoryDto = await _standardOrderFactoriesAppService.GetListAsync(new GetStandardOrderFactoriesInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                            if (factoryDto.Items.Count > 0)
                            {
                                var bingFactoryData = factoryDto.Items.FirstOrDefault(t => t.StandardOrderFactory.Id == item.MachineId);
                                if (bingFactoryData != null && bingFactoryData.SettingMultilingual != null)
                                {
                                    bingDataViewModel.BingName = bingFactoryData.SettingMultilingual.Name;
                                }
                            }
                            break;
                        case BingType.Workshop:
                            var workShopDto = await _standardOrderWorkShopsAppService.GetListAsync(new GetStandardOrderWorkShopsInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                            if (workShopDto.Items.Count > 0)
                            {
                                var bingworkShopData = workShopDto.Items.FirstOrDefault(t => t.StandardOrderWorkShop.Id == item.MachineId);
                                if (bingworkShopData != null && bingworkShopData.SettingMultilingual != null)
                                {
                                    bingDataViewModel.BingName = bingworkShopData.SettingMultilingual.Name;
                                }
                            }
                            break;

                        case BingType.Operation:
                            var operationDto = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                            if (operationDto.Items.Count > 0)
                            {
                                var bingOperationData = operationDto.Items.FirstOrDefault(t => t.StandardOrderOperation.Id == item.MachineId);
                                if (bingOperationData != null && bingOperationData.SettingMultilingual != null)
                                {
                                    bingDataViewModel.BingName = bingOperationData.SettingMultilingual.Name;
                                }
                            }
                            break;
                        case BingType.Machine:
                            var machineDto = await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput() { LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
                            if (machineDto.Items.Count > 0)
                            {
                                var bingMachineData = machineDto.Items.FirstOrDefault(t => t.StandardOrderMachine.Id == item.MachineId);
                                if (bingMachineData != null && bingMachineData.SettingMultilingual != null)
                                {
                                    bingDataViewModel.BingName = bingMachineData.SettingMultilingual.Name;
                                }
                            }
                            break;
                    }

                    bingDatas.Add(bingDataViewModel);
                }
            }
            // Setting the data source raises gridControl1_DataSourceChanged, which localizes the
            // column captions again.
            gridControl1.DataSource = bingDatas;
            // Applies the saved layout. When none was saved, or after btnLayoutRestore_ItemClick,
            // the value passed is null.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
            gridView1.OptionsReadOnly();
            gridView1.DrawRowIndicator(45);
        }

        /// <summary>
        /// Captions come from the StandardOrderEmployee resource group, keyed by field name. The
        /// UserStatus column, for example, reads "StandardOrder::StandardOrderEmployee:UserStatus".
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = L["StandardOrder::StandardOrderEmployee:" + column.FieldName];
            }
        }

        /// <summary>
        /// Any grid focus change switches calendar editing to single-employee mode. Outside a tree
        /// reload, userIds becomes just the focused employee. The scheduler is reloaded in both
        /// cases.
        /// </summary>
        private async void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            isUpdateEmployeeCalendar = true;
            if (_isTreeListOperation == false)
            {
                if (gridView1.GetFocusedRow() is not BingDataViewModel row)
                {
                    return;
                }
                // 工位-左菜单节点选择值
                var id = row.Id;
                userIds = new List<Guid>();
                userIds.Add(id);
            }
            // Runs even during a tree reload, so the scheduler follows whatever row the new grid
            // data leaves focused.
            await ReloadGridFocusedRowDataAsync();
        }

        /// <summary>
        /// Fills the scheduler with the focused employee's calendar. With no focused row, the
        /// scheduler keeps its old appointments.
        /// </summary>
        private async Task ReloadGridFocusedRowDataAsync()
        {
            BingDataViewModel row = gridView1.GetFocusedRow() as BingDataViewModel;
            if(row == null)
            {
                return;
            }
            // 工位-左菜单节点选择值
            var id = row.Id;
            // Calendar rows are fetched by the employee's user id, not by the binding record id.
            var result = await _standardOrderEmployeeCalendarAppService.GetEmployeeCalendarListAsync(new GetStandardOrderEmployeeCalendarsInput() { EmployeeId = id});
            // The injected object mapper turns the DTOs into a BindingList of view models.
            var resultMap = _objectMapper.Map<IReadOnlyList<StandardOrderEmployeeCalendarDto>, BindingList<StandardOrderEmployeeCalendarViewModel>>(result);

            var appointmentStorage = (DevExpress.XtraScheduler.SchedulerDataStorage)schedulerControl1.DataStorage;
            // BeginUpdate holds back redraws until the EndUpdate below, so labels, statuses,
            // mappings and data change as one step.
            schedulerControl1.BeginUpdate();
            // Label storage is cleared and rebuilt on every call, with ids 0 to 3 taken from the
            // names array. Colors are read at the same index, and the LabelId values set on
            // appointments below refer to these ids.
            string[] names = new string[] {  "X-Ray0", "X-Ray1", "X-Ray2", "X-Ray3" };
            System.Drawing.Color[] colors = new System.Drawing.Color[] { System.Drawing.Color.Plum, System.Drawing.Color.FromArgb(255, 254, 245, 245), System.Drawing.Color.FromArgb(255, 248, 251, 255), System.Drawing.Color.FromArgb(255, 248, 251, 255), System.Drawing.Color.FromArgb(255, 218, 251, 255) };

            DevExpress.XtraScheduler.IAppointmentLabelStorage labelStorage = appointmentStorage.Appointments.Labels;
            labelStorage.Clear();
            int count = names.Length;
            for (int i = 0; i < count; i++)
            {
                DevExpress.XtraScheduler.IAppointmentLabel label = labelStorage.CreateNewLabel(i, names[i]);
                label.SetColor(colors[i]);
                labelStorage.Add(label);
            }

            string[] statusCaptions = new string[] { "Brush1", "Brush2", "Brush3", "Brush4" };
            System.Drawing.Color[] statuskBrushes = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(255, 0, 160, 220), System.Drawing.Color.FromArgb(255, 255, 142, 50), System.Drawing.Color.FromArgb(255, 232, 0, 0), System.Drawing.Color.FromArgb(155, 232, 0, 0) };

            // Statuses get ids 0 to 3 in the same way. Each uses its caption as both name and menu
            // caption, takes the solid brush at the same index, and is what StatusId below refers
            // to.
            DevExpress.XtraScheduler.IAppointmentStatusStorage priorityStorage = appointmentStorage.Appointments.Statuses;
            priorityStorage.Clear();
            count = statusCaptions.Length;
            for (int i = 0; i < count; i++)
            {
                DevExpress.XtraScheduler.IAppointmentStatus priority = priorityStorage.CreateNewStatus(i, statusCaptions[i], statusCaptions[i]);
                priority.SetBrush(new System.Drawing.SolidBrush(statuskBrushes[i]));
                priorityStorage.Add(priority);
            }

            // The mapping names must match StandardOrderCalendarViewModel property names, because
            // the scheduler reads appointments from those properties by name.
            DevExpress.XtraScheduler.AppointmentMappingInfo mappings = appointmentStorage.Appointments.Mappings;
            mappings.AppointmentId = "Id";
            mappings.Start = "Start";
            mappings.End = "End";
            mappings.Subject = "DayName";
            mappings.Label = "LabelId";
            mappings.Status = "StatusId";

            // One calendar row can produce several appointments, all sharing the row's Id.
            // barEditEmployeeCalendar_ItemClick relies on that Id to fetch the calendar row behind
            // a selected appointment.
            BindingList<StandardOrderCalendarViewModel> objectMappings = new BindingList<StandardOrderCalendarViewModel>();
            foreach (var item in resultMap)
            {
                // A non-working day becomes a single zero-length appointment at its date, with the
                // localized "not set" text as subject.
                if (!item.IsWeekday)
                {
                    StandardOrderCalendarViewModel mapping = new()
                    {
                        Id = item.Id,
                        DayName = L["StandardOrder::StandardOrderCalendar:NotSetting"],
                        Date = item.Date,
                        Start = item.Date,
                        End = item.Date,
                        MorningTimePeriod = item.MorningTimePeriod,
                        LabelId = 1,
                        StatusId = 2
                    };
                    objectMappings.Add(mapping);
                }
                else
                {
                    // These hold the day's first start and last end for the work-time block below.
                    // Each stays default(DateTime) when the periods that would set it are missing
                    // or cannot be parsed.
                    DateTime anMiStartDateTime = new DateTime();
                    DateTime anMiEndDateTime = new DateTime();

                    //上午
                    if (!string.IsNullOrWhiteSpace(item.MorningTimePeriod))
                    {
                        // A morning period such as "09:00-12:00" becomes an appointment from 09:00
                        // to 12:00 on the row's date, and it sets the block's start.
                        var startEndDateTime = ParseTimePeriod(item.Date, item.MorningTimePeriod);
                        var startDateTime = startEndDateTime.startDateTime;
                        var endDateTime = startEndDateTime.endDateTime;
                        // ParseTimePeriod signals failure with DateTime.MinValue in both parts, so
                        // a bad period is skipped and produces no appointment.
                        if (startDateTime != DateTime.MinValue && endDateTime != DateTime.MinValue)
                        {
                            anMiStartDateTime = startDateTime;
                            StandardOrderCalendarViewModel mapping = new()
                            {
                                Id = item.Id,
                                DayName = "",
                                Date = item.Date,
                                Start = startDateTime,
                                End = endDateTime,
                                MorningTimePeriod = item.MorningTimePeriod,
                                LabelId = 2,
                                StatusId = 0
                            };
                            objectMappings.Add(mapping);
                        }
                    }
                    //中午
                    if (!string.IsNullOrWhiteSpace(item.AfternoonTimePeriod))
                    {
                        var startEndDateTime = ParseTimePeriod(item.Date, item.AfternoonTimePeriod);
                        var startDateTime = startEndDateTime.startDateTime;
                        var endDateTime = startEndDateTime.endDateTime;

                        if (startDateTime != DateTime.MinValue && endDateTime != DateTime.MinValue)
                        {
                            // The afternoon end becomes the block's end; an evening period below
                            // overwrites it.
                            anMiEndDateTime = endDateTime;
                            StandardOrderCalendarViewModel mapping = new()
                            {
                                Id = item.Id,
                                DayName = "",
                                Date = item.Date,
                                Start = startDateTime,
                                End = endDateTime,
                                MorningTimePeriod = item.MorningTimePeriod,
                                LabelId = 3,
                                StatusId = 0
                            };
                            objectMappings.Add(mapping);
                        }
                    }
                    //晚上
                    if (!string.IsNullOrWhiteSpace(item.EveningTimePeriod))
                    {
                        var startEndDateTime = ParseTimePeriod(item.Date, item.EveningTimePeriod);
                        var startDateTime = startEndDateTime.startDateTime;
                        var endDateTime = startEndDateTime.endDateTime;
                        if (startDateTime != DateTime.MinValue && endDateTime != DateTime.MinValue)
                        {
                            // With the three periods 09:00-12:00, 14:00-18:00 and 19:00-21:00, the
                            // block runs from 09:00 to 21:00.
                            anMiEndDateTime = endDateTime;
                            StandardOrderCalendarViewModel mapping = new()
                            {
                                Id = item.Id,
                                DayName = "",
                                Date = item.Date,
                                Start = startDateTime,
                                End = endDateTime,
                                EveningTimePeriod = item.EveningTimePeriod,
                                LabelId = 4,
                                StatusId = 2
                            };
                            objectMappings.Add(mapping);
                        }
                    }
                    //工时
                    if (item.WorkDuration > 0)
                    {
                        // The work-time block shows the hours in brackets, so WorkDuration 9 gives
                        // "[9]". It spans from the morning start to the last period end found
                        // above.
                        StandardOrderCalendarViewModel mapping = new()
                        {
                            Id = item.Id,
                            DayName = "[" + item.WorkDuration.ToString() + "]",
                            Date = item.Date,
                            Start = anMiStartDateTime,
                            End = anMiEndDateTime,
                            LabelId = 4,
                            StatusId = 3
                        };
                        objectMappings.Add(mapping);
                    }

                }
            }
            // Assigning the new list replaces all appointments at once.
            appointmentStorage.Appointments.DataSource = objectMappings;
            // The visible month jumps to today, not to the month of the loaded calendar.
            schedulerControl1.GoToToday();
            schedulerControl1.EndUpdate();
            schedulerControl1.Refresh();
        }

        (DateTime startDateTime, DateTime endDateTime) ParseTimePeriod(DateTime date, string timePeriod)
        {
            // 检查输入字符串是否为null或空字符串
            if (string.IsNullOrWhiteSpace(timePeriod))
            {
                return (DateTime.MinValue, DateTime.MinValue);
            }

            // 分割开始时间和结束时间
            string[] timeParts = timePeriod.Split('-');
            // Exactly one '-' is allowed. "09:00-12:00" splits into two parts, while "09:00" or
            // "09:00-12:00-13:00" is rejected.
            if (timeParts.Length != 2)
            {

                return (DateTime.MinValue, DateTime.MinValue);
            }

            // 解析开始时间
            DateTime startTime, endTime;
            // Each time text is appended to the date as "yyyy-MM-dd" text and parsed with
            // DateTime.TryParse under the current culture. The date plus "14:00", for example,
            // gives 14:00 on that day.
            if (!DateTime.TryParse($"{date:yyyy-MM-dd} {timeParts[0]}", out startTime) ||
                !DateTime.TryParse($"{date:yyyy-MM-dd} {timeParts[1]}", out endTime))
            {
                return (DateTime.MinValue, DateTime.MinValue);
            }

            // Both times land on the same date; an end earlier than the start is returned as it
            // is.
            return (startTime, endTime);
        }

        /// <summary>
        /// Opens the calendar dialog, prefilled from a selected appointment or with defaults. On OK
        /// it sends one setting call for the chosen employees and date range, then reloads the
        /// tree, the grid and the scheduler.
        /// </summary>
        private async void barEditEmployeeCalendar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The module-name field of the shared dialog is hidden for this view.
            _updateCalendarsDialog.ItemForModuleName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            List<Guid> employeeIds = new List<Guid>();
            // True after a grid row got focus, so only that employee is edited. False after a tree
            // change, so every employee in the grid is edited.
            if (isUpdateEmployeeCalendar)
            {
                if (gridView1.GetFocusedRow() is not BingDataViewModel row)
                {
                    return;
                }
                // 工位-左菜单节点选择值
                employeeIds = new List<Guid>() { row.Id };

            }
            else
            {
                if (treeList1.GetFocusedRow() is not StandardOrderEmployeeCalendarTreeViewModel treeViewModel)
                {
                    return;
                }
                // The cast assumes the grid holds the list built by ReloadGridView.
                var viewModels = (List<BingDataViewModel>)gridControl1.DataSource;
                employeeIds = viewModels.Select(t => t.Id).ToList();
			}

            // Marks single-day mode, in which the dialog edits the one calendar row behind the
            // selected appointment.
            bool isUpdateSignData = false;
            var employeeCalendarDto = new StandardOrderEmployeeCalendarDto();
            // Only the first selected appointment counts. Its Id is the calendar row id set in
            // ReloadGridFocusedRowDataAsync.
            var focusApdo = schedulerControl1.SelectedAppointments;
            if (focusApdo.Count > 0)
            {
                var apdo = focusApdo[0];
                if (apdo != null)
                {
                    // The appointment Id's text is parsed as a Guid, so it must be one.
                    employeeCalendarDto = await _standardOrderEmployeeCalendarAppService.GetAsync(Guid.Parse(apdo.Id.ToString()));
                    if (employeeCalendarDto != null)
                    {
                        isUpdateSignData = true;

                        // Stored periods are split at '-' into the dialog's start and end fields,
                        // so "14:00-18:00" gives "14:00" and "18:00". A blank period leaves
                        // whatever earlier use put in the shared viewModel.
                        if (!string.IsNullOrWhiteSpace(employeeCalendarDto.AfternoonTimePeriod))
                        {
                            viewModel.AfternoonTimePeriodStart = employeeCalendarDto.AfternoonTimePeriod.Split('-')[0];
                            viewModel.AfternoonTimePeriodEnd = employeeCalendarDto.AfternoonTimePeriod.Split('-')[1];
                        }
                        if (!string.IsNullOrWhiteSpace(employeeCalendarDto.MorningTimePeriod))
                        {
                            viewModel.MorningTimePeriodStart = employeeCalendarDto.MorningTimePeriod.Split('-')[0];
                            viewModel.MorningTimePeriodEnd = employeeCalendarDto.MorningTimePeriod.Split('-')[1];
                        }
                        if (!string.IsNullOrWhiteSpace(employeeCalendarDto.EveningTimePeriod))
                        {
                            viewModel.EveningTimePeriodStart = employeeCalendarDto.EveningTimePeriod.Split('-')[0];
                            viewModel.EveningTimePeriodEnd = employeeCalendarDto.EveningTimePeriod.Split('-')[1];
                        }
                        // The range runs from that day to the next day, so the later date query
                        // covers the selected day.
                        viewModel.StartTime = employeeCalendarDto.Date.Value;
                        viewModel.EndTime = employeeCalendarDto.Date.Value.AddDays(1);
                        viewModel.IsWeekday = employeeCalendarDto.IsWeekday;
                        // Only the weekday of the selected date is checked. Monday to Saturday map
                        // to IsDWeek1 to IsDWeek6, and Sunday maps to IsDWeek7.
                        switch (employeeCalendarDto.Date.Value.DayOfWeek)
                        {
                            case DayOfWeek.Sunday:
                                viewModel.IsDWeek7 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Monday:
                                viewModel.IsDWeek1 = true;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Tuesday:
                                viewModel.IsDWeek2 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Wednesday:
                                viewModel.IsDWeek3 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Thursday:
                                viewModel.IsDWeek4 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Friday:
                                viewModel.IsDWeek5 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek7 = false;
                                viewModel.IsDWeek6 = false;
                                break;
                            case DayOfWeek.Saturday:
                                viewModel.IsDWeek6 = true;
                                viewModel.IsDWeek1 = false;
                                viewModel.IsDWeek2 = false;
                                viewModel.IsDWeek3 = false;
                                viewModel.IsDWeek4 = false;
                                viewModel.IsDWeek5 = false;
                                viewModel.IsDWeek7 = false;
                                break;
                        }
                    }
                    else
                    {
                        // If the row cannot be found, the dialog opens with the default periods
                        // 09:00-12:00, 14:00-18:00 and 19:00-21:00.
                        viewModel.MorningTimePeriodStart = "09:00";
                        viewModel.MorningTimePeriodEnd = "12:00";
                        viewModel.AfternoonTimePeriodStart = "14:00";
                        viewModel.AfternoonTimePeriodEnd = "18:00";
						viewModel.EveningTimePeriodStart = "19:00";
						viewModel.EveningTimePeriodEnd = "21:00";
					}
                }
            }
            else
            {
                // 修改为所有日期设置
                viewModel.IsDWeek1 = true;
                // IsDWeek7 (Sunday) is not set in this branch, so it keeps whatever value an
                // earlier use left in viewModel.
                viewModel.IsDWeek2 = true;
                viewModel.IsDWeek3 = true;
                viewModel.IsDWeek4 = true;
                viewModel.IsDWeek5 = true;
                viewModel.IsDWeek6 = true;
                viewModel.MorningTimePeriodStart = "09:00";
                viewModel.MorningTimePeriodEnd = "12:00";
                viewModel.AfternoonTimePeriodStart = "14:00";
                viewModel.AfternoonTimePeriodEnd = "18:00";
                viewModel.EveningTimePeriodStart = "19:00";
                viewModel.EveningTimePeriodEnd = "21:00";
            }
            // Year and month start at the current ones, with the month as two-digit text such as
            // "03", the same form MonthNameLookUpEdit_EditValueChanged converts.
            viewModel.Year = DateTime.Now.ToString("yyyy");
            viewModel.MonthName = DateTime.Now.ToString("MM");
            // The dialog edits viewModel through this binding, so on OK the chosen values are read
            // back from viewModel.
            _updateCalendarsDialog.bindingSource1.DataSource = viewModel;
            _updateCalendarsDialog.Text = L["iShare::Permission:Edit"];

            if (_updateCalendarsDialog.ShowDialog() == DialogResult.OK)
            {
                #region 判断数据是否正常

                List<StandardOrderEmployeeCalendarDto> datas = new List<StandardOrderEmployeeCalendarDto>();
                List<StandardOrderEmployeeCalendarDto> data2s = new List<StandardOrderEmployeeCalendarDto>();
                // The year is converted from its text; the month text is compared with the
                // localized "all months" entry.
                var year = Convert.ToInt32(viewModel.Year);
                var month = viewModel.MonthName;
                int minMonth = 1;
                if (month != L["StandardOrder::StandardOrderCalendar:AllMonth"])
                {
                    minMonth = Convert.ToInt32(month);
                }
                bool isDWeek1 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek1CheckEdit.EditValue);
                bool isDWeek2 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek2CheckEdit.EditValue);
                bool isDWeek3 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek3CheckEdit.EditValue);
                bool isDWeek4 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek4CheckEdit.EditValue);
                bool isDWeek5 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek5CheckEdit.EditValue);
                bool isDWeek6 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek6CheckEdit.EditValue);
                bool isDWeek7 = Convert.ToBoolean(_updateCalendarsDialog.IsDWeek7CheckEdit.EditValue);

                // In single-day mode, the selected row is sent as a working day when any weekday
                // flag is still checked.
                if (isUpdateSignData && employeeCalendarDto != null)
                {
                    employeeCalendarDto.IsWeekday = viewModel.IsDWeek1 || viewModel.IsDWeek2 || viewModel.IsDWeek3 || viewModel.IsDWeek4 || viewModel.IsDWeek5 || viewModel.IsDWeek6 || viewModel.IsDWeek7;
                    datas.Add(employeeCalendarDto);
                }

                // Fetches the calendar rows of all target employees between StartTime and EndTime.
                var employeeCalendarDtos = await _standardOrderEmployeeCalendarAppService.GetEmployeeCalendarIsWeekListAsync(new GetStandardOrderEmployeeCalendarsInput() {UserIds = employeeIds, StartDate = viewModel.StartTime,EndDate = viewModel.EndTime});

                // Rows are split by weekday: days whose flag is checked go to datas, the others to
                // data2s. With Monday to Friday checked, for example, Saturday and Sunday rows end
                // up in data2s.
                if (viewModel.IsDWeek1)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Monday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Monday).ToList());
                }
                if (viewModel.IsDWeek2)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Tuesday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Tuesday).ToList());
                }
                if (viewModel.IsDWeek3)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Wednesday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Wednesday).ToList());
                }
                if (viewModel.IsDWeek4)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Thursday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Thursday).ToList());
                }
                if (viewModel.IsDWeek5)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Friday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Friday).ToList());
                }
                if (viewModel.IsDWeek6)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Saturday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Saturday).ToList());
                }
                if (viewModel.IsDWeek7)
                {
                    datas.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Sunday).ToList());
                }
                else
                {
                    data2s.AddRange(employeeCalendarDtos.Where(t => t.Date.Value.DayOfWeek == DayOfWeek.Sunday).ToList());
                }
                // Outside single-day mode, every row on a checked weekday becomes a working day.
                // In single-day mode, their IsWeekday stays as fetched.
                foreach (var item in datas)
                {
                    if (!isUpdateSignData)
                    {
                        item.IsWeekday = true;
                    }
                }
                // Rows on unchecked weekdays always become non-working days.
                foreach (var item in data2s)
                {
                    item.IsWeekday = false;
                }
                // Both groups are sent to the server together, and ids lists every row sent.
                datas.AddRange(data2s);
                var ids = datas.Select(t => t.Id).ToList();
                string morningTp = string.Empty;
                double workDuration = 0;
                // A period is built as "start-end" only when both ends are filled, and its length
                // in hours is added to workDuration.
                if (!string.IsNullOrWhiteSpace(viewModel.MorningTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.MorningTimePeriodEnd))
                {
                    morningTp = viewModel.MorningTimePeriodStart + "-" + viewModel.MorningTimePeriodEnd;
                    var timeStr = TimeSpan.Parse(viewModel.MorningTimePeriodStart);
                    var add = TimeSpan.Parse(viewModel.MorningTimePeriodEnd) - timeStr;
                    // A period that passes midnight wraps by a day: 22:00-06:00 gives -16 h, and
                    // adding 24 h makes 8 h.
                    if (add < TimeSpan.Zero)
                    {
                        add += TimeSpan.FromDays(1);
                    }
                    // Each period is rounded to two decimals before summing, so the defaults 3 + 4
                    // + 2 give 9 hours.
                    workDuration += Math.Round(add.TotalHours, 2);
                }
                string afterTp = string.Empty;
                if (!string.IsNullOrWhiteSpace(viewModel.AfternoonTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.AfternoonTimePeriodEnd))
                {
                    afterTp = viewModel.AfternoonTimePeriodStart + "-" + viewModel.AfternoonTimePeriodEnd;

                    var timeStr = TimeSpan.Parse(viewModel.AfternoonTimePeriodStart);
                    var add = TimeSpan.Parse(viewModel.AfternoonTimePeriodEnd) - timeStr;
                    if (add < TimeSpan.Zero)
                    {
                        add += TimeSpan.FromDays(1);
                    }
                    workDuration += Math.Round(add.TotalHours, 2);
                }
                string eveningTp = string.Empty;
                if (!string.IsNullOrWhiteSpace(viewModel.EveningTimePeriodStart) && !string.IsNullOrWhiteSpace(viewModel.EveningTimePeriodEnd))
                {
                    eveningTp = viewModel.EveningTimePeriodStart + "-" + viewModel.EveningTimePeriodEnd;
                    var timeStr = TimeSpan.Parse(viewModel.EveningTimePeriodStart);
                    var add = TimeSpan.Parse(viewModel.EveningTimePeriodEnd) - timeStr;
                    if (add < TimeSpan.Zero)
                    {
                        add += TimeSpan.FromDays(1);
                    }
                    workDuration += Math.Round(add.TotalHours, 2);
                }
                #endregion
                // One call carries the employees, the row ids, the three period strings, the total
                // hours and the updated rows. An empty string means that period is not set.
                await _standardOrderEmployeeCalendarAppService.SettingAsync(new StandardOrderEmployeeCalendarSettingDto() { EmployeeIds = employeeIds, CalendarIds = ids, MorningTimePeriod = morningTp, AfternoonTimePeriod = afterTp, EveningTimePeriod = eveningTp, WorkDuration = workDuration, StandardOrderEmployeeCalendarDtos = datas });
           
                // ReloadAsync refreshes the tree and the grid; the scheduler is then reloaded for
                // the focused employee.
                await ReloadAsync();
                await ReloadGridFocusedRowDataAsync();
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Binds the employees picked in the user dialog to the focused tree node, then reloads
        /// with that node focused again.
        /// </summary>
        private async void barBingUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // bingType 0 puts the dialog in binding mode; barUpdateBingUser_ItemClick sets 1.
            _bingUserDialog.bingType = 0;
            _bingUserDialog.title = L["StandardOrder::Permission:BingUser"];
            if (_bingUserDialog.ShowDialog() == DialogResult.OK)
            {
                // The tree node is checked only after the dialog closes with OK; without a focused
                // node, nothing is saved.
                if (treeList1.GetFocusedRow() is not StandardOrderEmployeeCalendarTreeViewModel treeListRow)
                {
                    return;
                }
                List<BingUserViewModel> gridViewRowDatas = new List<BingUserViewModel>();
                // Selected rows are collected in view order. If any selected row is not a
                // BingUserViewModel, the whole action stops without a message.
                foreach (var rowIndex2 in _bingUserDialog.gridView1.GetSelectedRows())
                {
                    BingUserViewModel dr2 = _bingUserDialog.gridView1.GetRow(rowIndex2) as BingUserViewModel;
                    if (dr2 == null)
                    {
                        return;
                    }
                    gridViewRowDatas.Add(dr2);
                }
                if (gridViewRowDatas == null || gridViewRowDatas.Count == 0)
                {
                    XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                    return;
                }

                List<BingUserDto> bingUserDtos = new List<BingUserDto>();
                foreach (var rowData in gridViewRowDatas)
                {
                    BingUserDto bingDataDto = new BingUserDto();
                    // MachineId holds the focused node's id at any level, and BingType comes from
                    // the node's Type. A workshop node, for example, gives Workshop and the
                    // workshop's id.
                    bingDataDto.MachineId = treeListRow.Id;
                    bingDataDto.UserId = rowData.Id;
                    bingDataDto.BingType = (Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType)treeListRow.Type;
                    // New bindings always start as at work.
                    bingDataDto.EmployeeStatus = Fentavan.StandardOrder.StandardOrderMachineEmployees.EmployeeStatus.Work;
                    bingUserDtos.Add(bingDataDto);

                    // Machine and Operation bindings also update the employee's calendar binding
                    // data, passing the node id as MachineId or OperationId. Factory and Workshop
                    // bindings skip this call.
                    if (bingDataDto.BingType == Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Machine)
                    {
                        
                        await _standardOrderEmployeeCalendarAppService.UpdateBingDataAsync(new UpdateBingDataInput() 
                        { 
                            UserId = rowData.Id,
                            BingType = bingDataDto.BingType,
                            MachineId = bingDataDto.MachineId
                        });
					}
                    else if (bingDataDto.BingType == Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Operation)
                    {
                        
                        await _standardOrderEmployeeCalendarAppService.UpdateBingDataAsync(new UpdateBingDataInput() 
                        { 
                            UserId = rowData.Id,
                            BingType = bingDataDto.BingType,
                            OperationId = bingDataDto.MachineId
                        });
					}
				}

                // All bindings are sent in one call after the per-employee calendar updates above.
                await _standardOrderMachineEmployeesAppService.BingUserAsync(new BingUserInput() { BingUserDtos = bingUserDtos });
                // Stored so that ReloadAsync focuses the same node again.
                listNodeId = treeListRow.Id;
                await ReloadAsync();

            }
        }

        /// <summary>
        /// Sets the Work or Vacation status on the binding of the first selected grid row.
        /// </summary>
        private async void barUpdateUserStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (treeList1.GetFocusedRow() is not StandardOrderEmployeeCalendarTreeViewModel treeViewModel)
            {
                return;
            }
            List<BingDataViewModel> gridViewRowDatas = new List<BingDataViewModel>();
            foreach (var rowIndex2 in gridView1.GetSelectedRows())
            {
                BingDataViewModel dr2 = gridView1.GetRow(rowIndex2) as BingDataViewModel;
                if (dr2 == null)
                {
                    return;
                }
                gridViewRowDatas.Add(dr2);
            }
            if (gridViewRowDatas == null || gridViewRowDatas.Count == 0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }
            // Only the first selected row is read and later updated, even when several rows are
            // selected.
            var rowData = gridViewRowDatas.FirstOrDefault();
            // The dialog opens showing the row's current status.
            if(rowData.UserStatus == EmployeeStatus.Work)
            {
				_updateUserStautsDialog.checkEdit1.Checked = true;
				_updateUserStautsDialog.checkEdit2.Checked = false;
            }
            else
            {
				_updateUserStautsDialog.checkEdit1.Checked = false;
				_updateUserStautsDialog.checkEdit2.Checked = true;
			}
            if (_updateUserStautsDialog.ShowDialog() == DialogResult.OK)
            {
                // The binding record is fetched by DataId, the binding id from ReloadGridView, not
                // by the user id.
                var bingUser = await _standardOrderMachineEmployeesAppService.GetAsync(rowData.DataId);
                if(bingUser != null)
                {
                    // The fetched DTO is mapped to an update DTO, so the other fields are sent
                    // back as fetched and only EmployeeStatus is set here.
                    var bingUserUpdate = _objectMapper.Map<StandardOrderMachineEmployeeDto, StandardOrderMachineEmployeeUpdateDto>(bingUser);
					if (_updateUserStautsDialog.checkEdit1.Checked)
					{
						bingUserUpdate.EmployeeStatus = EmployeeStatus.Work;
					}
					else
					{
						bingUserUpdate.EmployeeStatus = EmployeeStatus.Vacation;
					}
					// If the record is not found, nothing is updated, but the view still reloads.
					await _standardOrderMachineEmployeesAppService.UpdateAsync(bingUser.Id, bingUserUpdate);
				}
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Works like barBingUser_ItemClick, but puts the dialog in mode 1 and calls
        /// UpdateBingUserAsync instead of BingUserAsync.
        /// </summary>
        private async void barUpdateBingUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _bingUserDialog.bingType = 1;
            _bingUserDialog.title = L["StandardOrder::Permission:UpdateBingUser"];
            if (_bingUserDialog.ShowDialog() == DialogResult.OK)
            {
                if (treeList1.GetFocusedRow() is not StandardOrderEmployeeCalendarTreeViewModel treeListRow)
                {
                    return;
                }
                List<BingUserViewModel> gridViewRowDatas = new List<BingUserViewModel>();
                foreach (var rowIndex2 in _bingUserDialog.gridView1.GetSelectedRows())
                {
                    BingUserViewModel dr2 = _bingUserDialog.gridView1.GetRow(rowIndex2) as BingUserViewModel;
                    if (dr2 == null)
                    {
                        return;
                    }
                    gridViewRowDatas.Add(dr2);
                }
                if (gridViewRowDatas == null || gridViewRowDatas.Count == 0)
                {
                    XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                    return;
                }
                List<BingUserDto> bingUserDtos = new List<BingUserDto>();
                foreach (var rowData in gridViewRowDatas)
                {
                    BingUserDto bingDataDto = new BingUserDto();
                    bingDataDto.MachineId = treeListRow.Id;
                    bingDataDto.UserId = rowData.Id;
                    bingDataDto.BingType = (Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType)treeListRow.Type;
                    bingDataDto.EmployeeStatus = Fentavan.StandardOrder.StandardOrderMachineEmployees.EmployeeStatus.Work;
                    bingUserDtos.Add(bingDataDto);

                    if (bingDataDto.BingType == Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Machine)
                    {
                        
                        await _standardOrderEmployeeCalendarAppService.UpdateBingDataAsync(new UpdateBingDataInput()
                        { 
                            UserId = rowData.Id,
                            BingType = bingDataDto.BingType,
                            MachineId = bingDataDto.MachineId
                        });
					}
                    else if (bingDataDto.BingType == Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Operation)
                    {
                        
                        await _standardOrderEmployeeCalendarAppService.UpdateBingDataAsync(new UpdateBingDataInput()
                        { 
                            UserId = rowData.Id,
                            BingType = bingDataDto.BingType,
                            OperationId = bingDataDto.MachineId
                        });
					}
				}
                listNodeId = treeListRow.Id;
                // listNodeId is set before this call, so the following ReloadAsync focuses the
                // node again.
                await _standardOrderMachineEmployeesAppService.UpdateBingUserAsync(new BingUserInput() { BingUserDtos = bingUserDtos });
                await ReloadAsync();
            }
        }

        /// <summary>
        /// Removes the bindings of the selected grid employees, after a confirmation naming the
        /// first one.
        /// </summary>
        private async void barUnBingUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _bingUserDialog.title = L["StandardOrder::Permission:UnBingUser"];
            if (treeList1.GetFocusedRow() is not StandardOrderEmployeeCalendarTreeViewModel treeViewModel)
            {
                return;
            }
            List<BingDataViewModel> gridViewRowDatas = new List<BingDataViewModel>();
            foreach (var rowIndex2 in gridView1.GetSelectedRows())
            {
                BingDataViewModel dr2 = gridView1.GetRow(rowIndex2) as BingDataViewModel;
                if (dr2 == null)
                {
                    return;
                }
                gridViewRowDatas.Add(dr2);
            }
            if (gridViewRowDatas == null || gridViewRowDatas.Count == 0)
            {
                XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                return;
            }
            var hintData = gridViewRowDatas.FirstOrDefault();
            // The localized hint is a format string, and its {0} receives the first selected row's
            // UserName.
            if (XtraMessageBox.Show(string.Format(L["StandardOrder::UnBingUserHint"],hintData.UserName) , L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            List<BingUserDto> bingUserDtos = new List<BingUserDto>();
            foreach (var rowData in gridViewRowDatas)
            {
                BingUserDto bingDataDto = new BingUserDto();
                // Only UserId is filled, so unbinding addresses the employee and not the node.
                bingDataDto.UserId = rowData.Id;
                bingUserDtos.Add(bingDataDto);
                
                // Each employee's calendar binding data is cleared with IsUnBing before the
                // bindings themselves are removed.
                await _standardOrderEmployeeCalendarAppService.UpdateBingDataAsync(new UpdateBingDataInput()
                { 
                    UserId = rowData.Id,
                    IsUnBing = true
                });
            }
            listNodeId = treeViewModel.Id;
            // Removes every selected binding in one call.
            await _standardOrderMachineEmployeesAppService.UnBingUserAsync(new BingUserInput() { BingUserDtos = bingUserDtos });
            await ReloadAsync();
        }

        /// <summary>
        /// Replaces the raw enum value in the status column with localized text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "UserStatus")
            {
                if (e.Value != null)
                {
                    // The key is built from the enum name, so Work gives
                    // "StandardOrder::UserStatus:Work". Null values keep the default text.
                    e.DisplayText = L["StandardOrder::UserStatus:" + e.Value.ToString()];
                }
            }
        }

        /// <summary>
        /// Imports bindings from the first sheet of an .xlsx file, then reloads the tree and the
        /// grid.
        /// </summary>
        private async void barBatchBingUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var path = AppDomain.CurrentDomain.BaseDirectory;
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.InitialDirectory = path;
                // The filter offers only .xlsx files; the extension is checked again after the
                // file is opened.
                fileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                fileDialog.FilterIndex = 2;
                fileDialog.RestoreDirectory = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The wait form stays up for the whole read and import, and each exit path
                        // below closes it if it is visible.
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderMachineEmployee:ImportHint"]);
                        // FileMode.Open needs an existing file, and the stream is opened before
                        // the extension check.
                        FileStream fileStream = new FileStream(fileDialog.FileName, FileMode.Open);
                        if (Path.GetExtension(fileDialog.FileName).ToLower() == ".xlsx")
                        {
                            XSSFWorkbook hssfworkbook = new XSSFWorkbook(fileStream);
                            try
                            {
                                List<ImportStandardOrderMachineEmployeesViewModel> viewModels = new List<ImportStandardOrderMachineEmployeesViewModel>();
                                // Only the first sheet is read. Row 0 is a header, so data starts
                                // at index 1 and runs to LastRowNum inclusive.
                                ISheet sheet = hssfworkbook.GetSheetAt(0);
                                for (int index = 1; index <= sheet.LastRowNum; index++)
                                {
                                    try
                                    {
                                        // A row is skipped when column 0 is missing or empty, or
                                        // when column 2 is empty. A missing row or a missing
                                        // column 2 makes the access throw, and that also skips the
                                        // row.
                                        if (sheet.GetRow(index).GetCell(0) == null || sheet.GetRow(index).GetCell(0).ToString() == "" || sheet.GetRow(index).GetCell(2).ToString() == "")
                                            continue;
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                    try
                                    {
                                        if (sheet.GetRow(index) == null)
                                            continue;

                                        Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType type = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Factory;
                                        // Column 4 holds the type as its localized name, which is
                                        // compared with the three localized labels for factory,
                                        // workshop and operation.
                                        string typeText = sheet.GetRow(index).GetCell(4).ToString();
                                        if (typeText == L["StandardOrder::StandardOrderEmployee:BingType0"])
                                        {
                                            type = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Factory;
                                        }
                                        else if (typeText == L["StandardOrder::StandardOrderEmployee:BingType1"])
                                        {
                                            type = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Workshop;
                                        }
                                        else if (typeText == L["StandardOrder::StandardOrderEmployee:BingType2"])
                                        {
                                            type = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Operation;
                                        }
                                        else
                                        {
                                            // Any other text, including an empty cell, counts as
                                            // Machine.
                                            type = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Machine;
                                        }
                                        // Column 0 gives the user name and column 2 the type code;
                                        // columns 1 and 3 are not read. The export header uses the
                                        // same column order.
                                        ImportStandardOrderMachineEmployeesViewModel viewModel = new()
                                        {
                                            UserName = sheet.GetRow(index).GetCell(0).ToString(),
                                            TypeCode = sheet.GetRow(index).GetCell(2).ToString(),
                                            BingType = type
                                        };
                                        viewModels.Add(viewModel);
                                    }
                                    catch (Exception ex)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible)
                                        {
                                            splashScreenManager1.CloseWaitForm();
                                        }
                                        // The message and stack trace are wrapped in a new
                                        // exception, which the catch below shows before leaving
                                        // the handler.
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // Rows are mapped to the import DTOs and sent in one call after
                                // every row is read, so a row that throws in the second block
                                // stops the whole import before anything is sent.
                                var datas = _objectMapper.Map<List<ImportStandardOrderMachineEmployeesViewModel>, List<ImportStandardOrderMachineEmployees>>(viewModels);
                                await _standardOrderMachineEmployeesAppService.ImportAsync(new ImportStandardOrderMachineEmployeesDto() { ImportStandardOrderMachineEmployees = datas });

                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible)
                                {
                                    splashScreenManager1.CloseWaitForm();
                                }
                                // The handler returns here, so after a failed parse or import
                                // neither the success toast nor the final reload runs.
                                XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            ToastNotificationsHelper.ShowNotification(L["StandardOrder::SettingMultilingual:ImportSuccess"], L["iShare::Notification"]);
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        fileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        XtraMessageBox.Show(ex.ToString());
                    }
                    // Reached after a successful import, a wrong extension, or an error caught by
                    // the outer block.
                    await ReloadAsync();
                }
            }
        }

        /// <summary>
        /// Writes an .xlsx file with localized headers and passes its path to Process.Start.
        /// </summary>
        private async void barExport_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                sfd.FileName = L["StandardOrder::StandardOrderMachineEmployee:ExPortFileName"];
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["StandardOrder::StandardOrderMachineEmployee:ExportHint"]);
                    // Fetches the server list of machine-employee bindings while the wait form is
                    // shown.
                    var dataList = await _standardOrderMachineEmployeesAppService.GetStandardOrderMachineEmployeesListAsync();
                    string path = sfd.FileName;

                    IWorkbook excelbook = new XSSFWorkbook();
                    int c = 0;
                    // Creates one sheet named "Sheet0", with the header row at index 0.
                    IRow rowOne = excelbook.CreateSheet("Sheet0").CreateRow(c);
                    // Header columns 0 to 4 are user name, name, type code, bound name and type.
                    // barBatchBingUser_ItemClick reads positions 0, 2 and 4 back from this layout.
                    rowOne.CreateCell(0).SetCellValue(L["StandardOrder::StandardOrderEmployee:UserName"]);
                    rowOne.CreateCell(1).SetCellValue(L["StandardOrder::StandardOrderEmployee:Name"]);
                    rowOne.CreateCell(2).SetCellValue(L["StandardOrder::StandardOrderEmployee:TypeCodeT"]);
                    rowOne.CreateCell(3).SetCellValue(L["StandardOrder::StandardOrderEmployee:BingName"]);
                    rowOne.CreateCell(4).SetCellValue(L["StandardOrder::StandardOrderEmployee:Type"]);
                    // FileMode.Create replaces any existing file at the chosen path.
                    using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        excelbook.Write(fs);
                    }
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    // The wait form is closed first, then the saved file's path is handed to
                    // Process.Start.
                    Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// After confirmation, asks the server to sync calendars for the employees in userIds, then
        /// reloads the scheduler.
        /// </summary>
        private async void barSyncEmployeeCalendars_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["StandardOrder::SyncEmployeeCalendarsConfirmHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // userIds holds every employee in the grid after a tree change, or only the
                // focused employee after a grid row change.
                await _standardOrderEmployeeCalendarAppService.SyncEmployeeCalendarsAsync(userIds);
				ToastNotificationsHelper.ShowNotification(L["StandardOrder::SyncEmployeeCalendarsHint"], L["iShare::Notification"]);
				// Only the scheduler is reloaded; the tree and the grid stay as they are.
				await ReloadGridFocusedRowDataAsync();
			}
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Rebinds the focused grid employee to one machine, chosen from the machines available
        /// under the focused tree node.
        /// </summary>
        private async void toolStripBingMachine_Click(object sender, EventArgs e)
        {
            // A fresh model is bound before the checks so that earlier choices do not carry over;
            // the dialog writes the chosen MachineId into it.
            BingMachineViewModel model = new BingMachineViewModel();
            _bingMachineDialog.bindingSource1.DataSource = model;
            if (treeList1.GetFocusedRow() is not StandardOrderEmployeeCalendarTreeViewModel treeViewModel)
            {
                return;
            }
            if (gridView1.GetFocusedRow() is not BingDataViewModel viewModel)
            {
                return;
            }
            // The machine list is requested for the node's Type and Id in the current language, so
            // ReloadAsync must already have filled the localization field.
            var bingMachineData = await _standardOrderMachinesAppService.GetBingMachineDataListAsync(new BingMachineInput() { BingType = (Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType)treeViewModel.Type, Id = treeViewModel.Id, LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName });
            List<StandardOrderMachineViewModel> standardOrderMachineViewModels = new List<StandardOrderMachineViewModel>();
            foreach (var item in bingMachineData)
            {
                StandardOrderMachineViewModel standardOrderMachineView = new StandardOrderMachineViewModel();
                // Entries without a machine are still added, as empty view models. A machine
                // without a multilingual record keeps MName unset.
                if (item.StandardOrderMachine != null)
                {
                    standardOrderMachineView = _objectMapper.Map<StandardOrderMachineDto, StandardOrderMachineViewModel>(item.StandardOrderMachine);
                    if (item.SettingMultilingual != null)
                    {
                        standardOrderMachineView.MName = item.SettingMultilingual.Name;
                    }
                }
                standardOrderMachineViewModels.Add(standardOrderMachineView);
            }
            // The lookup shows MName and returns the machine Id, with MDCode and MName as its
            // drop-down columns.
            _bingMachineDialog.MachineIdLookUpEdit.Properties.DisplayMember = "MName";
            _bingMachineDialog.MachineIdLookUpEdit.Properties.ValueMember = "Id";
            _bingMachineDialog.MachineIdLookUpEdit.Properties.DataSource = standardOrderMachineViewModels;
            _bingMachineDialog.MachineIdLookUpEdit.Properties.Columns.Clear();
            _bingMachineDialog.MachineIdLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MDCode", L["StandardOrder::StandardOrderMachine:MDCode"]));
            _bingMachineDialog.MachineIdLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MName", L["StandardOrder::StandardOrderMachine:MName"]));
            model.UserName = viewModel.UserName;

            if (_bingMachineDialog.ShowDialog() == DialogResult.OK)
            {
                // The employee's binding rows are fetched by user id; if there are none, nothing
                // changes.
                var bingUserDto = await _standardOrderMachineEmployeesAppService.GetListAsync(new GetStandardOrderMachineEmployeesInput() { EmployeeId = viewModel.Id });
                if (bingUserDto.Items.Count > 0)
                {
                    // The first binding is moved to the chosen machine with type Machine and
                    // saved, and then the calendar binding data is updated to match.
                    var bingUser = bingUserDto.Items.FirstOrDefault();
                    bingUser.MachineId = model.MachineId;
                    bingUser.BingType = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Machine;
                    var bingUserUpdate = _objectMapper.Map<StandardOrderMachineEmployeeDto, StandardOrderMachineEmployeeUpdateDto>(bingUser);
                    await _standardOrderMachineEmployeesAppService.UpdateAsync(bingUser.Id, bingUserUpdate);
                    
                    await _standardOrderEmployeeCalendarAppService.UpdateBingDataAsync(new UpdateBingDataInput()
                    { 
                        UserId = bingUser.EmployeeId,
                        BingType = Fentavan.StandardOrder.StandardOrderMachineEmployees.BingType.Machine,
                        MachineId = bingUser.MachineId
                    });
                    // Only the grid is refreshed; the tree stays as it is.
                    await ReloadGridView();
				}
            }
        }

        /// <summary>
        /// Saves gridView1's current layout under this page's route key and keeps the returned
        /// record, so the next ReloadGridView applies it.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto() { RouteKey = "StandardOrder.StandardOrderEmployeeCalendars", Config = gridView1.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The saved layout is deleted here. The grid still uses its current layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("StandardOrder.StandardOrderEmployeeCalendars");
            // With the field cleared, the next ReloadGridView passes null to LoadLayoutString.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }
}
