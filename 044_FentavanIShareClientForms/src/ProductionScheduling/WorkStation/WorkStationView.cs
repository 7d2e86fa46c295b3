/*
 * Lists optimisation settings in a read-only grid one page at a time, edits them through one
 * shared OptimizeSettingDialog, and controls a background job from the ribbon. Load localises
 * captions, hides the buttons whose policy the user lacks, then loads the list. Every later change
 * (navigator, query, add, edit, delete, reset) ends with the same Reload. The shared state is
 * _page and the job name and group constants: handlers change _page before Reload reads it, and
 * every job call names the same pair. Start and Stop keep their two buttons in opposite enabled
 * states, and Reset returns them to the stopped state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkStation.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.SplitSawSettings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.ReportOutput;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Utility.Net;
using Fentavan.Warehouse.Storehouse;
using Microsoft.Extensions.DependencyInjection;
using Quartz;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkStation
{
    /// <summary>
    /// The work station (ProductionScheduling.WorkStation): the optimisation settings listed a page at a time, queried by
    /// text, added and edited in OptimizeSettingDialog, deleted; Start schedules OptimizeJob, which takes the oldest waiting
    /// queue entry of this machine's IP address for a free setting of that address, with the services it reads from its data
    /// map (as the optimisation queue screen starts it), Stop removes it, Reset removes it and frees the settings a run left
    /// optimising.
    /// </summary>
    public partial class WorkStationView : XtraUserControl, ITransientDependency
    {
        private readonly IOptimizeSettingAppService _appService;
        /// <summary>
        /// One dialog instance serves both add and edit; each handler replaces its binding source
        /// data before showing it, so nothing from the previous use stays bound.
        /// </summary>
        private readonly OptimizeSettingDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly IServiceProvider _services;
        /// <summary>
        /// Paging state shared by Reload, the navigator handler and Query: the handlers change it
        /// first, and Reload reads it when it builds the request and the record text.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// Start, Stop, Reset and the HandleDestroyed handler all address the job by this name and
        /// group pair, so changing either constant changes it for every one of them.
        /// </summary>
        private const string _jobName = "workStationOptimizeQuartz";
        private const string _jobGroup = "workStationQuartzGroup";

        public WorkStationView(IOptimizeSettingAppService appService, OptimizeSettingDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider, IScheduleCenter scheduleCenter, ILicenseManageAppService licenseManageAppService,
            IServiceProvider services)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _scheduleCenter = scheduleCenter;
            _licenseManageAppService = licenseManageAppService;
            _services = services;
            // The job is stopped whenever the screen's window goes away.
            HandleDestroyed += async (sender, e) => await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            InitializeComponent();
            gridControl.SetNavigator();
            // Stop begins disabled; Start, Stop and Reset then set the Enabled state of the two
            // buttons so that only one of them is usable at a time.
            btnStop.Enabled = false;
        }

        private async void WorkStationView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnStart.InitImageAndLanguage("ProductionScheduling::OptimizeQueues:Start", L);
            btnStop.InitImageAndLanguage("ProductionScheduling::OptimizeQueues:Stop", L);
            btnReset.InitImageAndLanguage("iShare::Permission:Reset", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each of these six buttons is shown only when the current user holds the named
            // policy; Reload has no policy check and stays visible.
            btnAdd.Visibility = await Granted("ProductionScheduling.WorkStation.Create");
            btnEdit.Visibility = await Granted("ProductionScheduling.WorkStation.Edit");
            btnDelete.Visibility = await Granted("ProductionScheduling.WorkStation.Delete");
            btnStart.Visibility = await Granted("ProductionScheduling.WorkStation.StartOptimize");
            btnStop.Visibility = await Granted("ProductionScheduling.WorkStation.StopOptimize");
            btnReset.Visibility = await Granted("ProductionScheduling.WorkStation.Reset");
            await Reload();
        }

        /// <summary>
        /// Turns a policy check into ribbon visibility: granted gives Always, otherwise Never,
        /// which hides the button rather than disabling it.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null instead of an empty string, and the request is
            // paged by the current _page state.
            var result = await _appService.GetListAsync(new GetOptimizeSettingsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // The grid receives a new BindingList on each reload, so a row focused before the
            // reload is a different object afterwards.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OptimizeSettingDto>, BindingList<OptimizeSettingViewModel>>(result.Items);
            // The designer defines no columns, so the loop runs over the columns the grid creates
            // for the bound type; for example, the field Id gets the caption found under
            // ProductionScheduling::OptimizeSetting:Id.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::OptimizeSetting:" + column.FieldName];
            }
            // The navigator text is built from the page state and the server's total count through
            // the localised Record {0} of {1} pattern, and the result is looked up through L
            // again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag is passed as a string to _page, which changes the
            // paging state before the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query goes back to the first page, so a filter that matches only a few rows is
            // not shown on an empty later page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This model is the dialog's view model from the OptimizeSetting namespace, not the
            // grid's WorkStation view model that the rows are bound to.
            var model = new OptimizeSetting.ViewModel.OptimizeSettingViewModel();
            _dialog.bindingSource_optimizisetting.DataSource = model;
            // The dialog edits the model through its binding source, so after OK the same object
            // holds the user's values and is mapped straight to the create input; Cancel makes no
            // server call.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<OptimizeSetting.ViewModel.OptimizeSettingViewModel, OptimizeSettingCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, as in an empty grid, Edit does nothing.
            if (!(gridView.GetFocusedRow() is OptimizeSettingViewModel row))
            {
                return;
            }
            // The dialog edits the whole stored setting, of which the grid shows the work station's columns.
            var model = _objectMapper.Map<OptimizeSettingDto, OptimizeSetting.ViewModel.OptimizeSettingViewModel>(await _appService.GetAsync(row.Id));
            // The dialog's _fcodes field gets the fetched model's FCodes before the model is bound
            // and the dialog is shown.
            _dialog._fcodes = model.FCodes;
            _dialog.bindingSource_optimizisetting.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The update is sent under the Id of the focused grid row; closing the dialog any
                // other way leaves the server untouched and skips the reload.
                await _appService.UpdateAsync(row.Id, _objectMapper.Map<OptimizeSetting.ViewModel.OptimizeSettingViewModel, OptimizeSettingUpdateDto>(model));
                await Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Because the check short-circuits, the confirmation appears only when a row is
            // focused; No, or a missing row, returns without a delete call.
            if (!(gridView.GetFocusedRow() is OptimizeSettingViewModel row)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(row.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// The data map holds what OptimizeJob reads, under the keys it reads them by; the user name and this machine's IP
        /// address pick the settings and queue entries the job takes.
        /// </summary>
        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons switch before the first await, so a disabled Start cannot start a second
            // copy of this handler while the map is being built.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // Each service is resolved from the injected provider; GetRequiredService throws when
            // a type is not registered, which ends the handler before the job is added.
            T Get<T>() => _services.GetRequiredService<T>();
            // Keys are type names taken with nameof, plus the literal keys ipAddress and UserName;
            // renaming one of those interfaces or types therefore also renames its key.
            var jobDataMap = new JobDataMap
            {
                { nameof(IImportFileSettingDetailAppService), Get<IImportFileSettingDetailAppService>() },
                { nameof(IOptimizeSettingAppService), _appService },
                { nameof(IOptimizeQueueAppService), Get<IOptimizeQueueAppService>() },
                { nameof(IReportOutputAppService), Get<IReportOutputAppService>() },
                { nameof(IMaterialAppService), Get<IMaterialAppService>() },
                { nameof(IBoardAppService), Get<IBoardAppService>() },
                { nameof(IObjectMapper), _objectMapper },
                { nameof(IProductionSolutionBatchBrowsesAppService), Get<IProductionSolutionBatchBrowsesAppService>() },
                { nameof(IProductionSolutionAppService), Get<IProductionSolutionAppService>() },
                { nameof(IOptimizeLogAppService), Get<IOptimizeLogAppService>() },
                { "ipAddress", IPScanner.GetIpAddress() },
                { nameof(ILocalizationConfiguration), L },
                { "UserName", (await _applicationConfigurationProvider.GetCurrentUserDtoAsync()).UserName },
                { nameof(IPartOptParamsAppService), Get<IPartOptParamsAppService>() },
                { nameof(IPartSawParamsAppService), Get<IPartSawParamsAppService>() },
                { nameof(IImportFileSettingAppService), Get<IImportFileSettingAppService>() },
                { nameof(IWorkOrderDetailAppService), Get<IWorkOrderDetailAppService>() },
                { nameof(IProductionBatchAppService), Get<IProductionBatchAppService>() },
                { nameof(IWorkOrderAppService), Get<IWorkOrderAppService>() },
                { nameof(IProductionSchedulingSettingAppService), Get<IProductionSchedulingSettingAppService>() },
                { nameof(IEngineerWorkOrderDetailsAppService), Get<IEngineerWorkOrderDetailsAppService>() },
                { nameof(IEngineerWorkOrdersAppService), Get<IEngineerWorkOrdersAppService>() },
                { nameof(IEngineerProductionBatchesAppService), Get<IEngineerProductionBatchesAppService>() },
                { nameof(IEngineeringOrderSettingsAppService), Get<IEngineeringOrderSettingsAppService>() },
                { nameof(IEngineerOptimizeBoardsAppService), Get<IEngineerOptimizeBoardsAppService>() },
                { nameof(IOperationAppService), Get<IOperationAppService>() },
                { nameof(IOptimizeSawsAppService), Get<IOptimizeSawsAppService>() },
                { nameof(IOptimizeBatchBrowseAppService), Get<IOptimizeBatchBrowseAppService>() },
                { nameof(LicenseManageDto), await _licenseManageAppService.GetLicenseManageAsync() },
                { nameof(WorkPieceFillView), Get<WorkPieceFillView>() },
                { nameof(IOptimizeSawPictureBrowseAppService), Get<IOptimizeSawPictureBrowseAppService>() },
                { nameof(IOptimizationService), Get<IOptimizationService>() },
                { nameof(IEngineerOptimizeSawPictureBrowsesAppService), Get<IEngineerOptimizeSawPictureBrowsesAppService>() },
                { nameof(IStorehouseAppService), Get<IStorehouseAppService>() },
                { nameof(IMaterialCalculationDealCRoptimizeService), Get<IMaterialCalculationDealCRoptimizeService>() },
                { nameof(ILogFile), Get<ILogFile>() },
                { nameof(IFactoryAppService), Get<IFactoryAppService>() },
                { nameof(ISplitSawSettingsAppService), Get<ISplitSawSettingsAppService>() }
            };
            // Any job already registered under the same name and group is stopped first, so Start
            // adds its job under a pair that has no running job.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            // The job type is passed as its full name together with the assembly name string, and
            // the map built above goes along as its data.
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(OptimizeJob).FullName, "Fentavan.iShare.Client", jobDataMap, 10);
            // Any Code other than 0 is reported by showing Message; the button states set above
            // are left as they are.
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            // Like Start, a non-zero Code from stopping is shown to the user, after the buttons
            // have already been switched back.
            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        /// <summary>
        /// Removes the job and sets each setting that a run left optimising back to free, so that Start takes it again.
        /// </summary>
        private async void btnReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            // One unfiltered request of up to 999 settings is read; settings past the first 999
            // returned are not checked here.
            var settings = await _appService.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999 });
            // Each Busy setting is mapped to a full update input in which only the status changes.
            // For example, three Busy settings give three UpdateAsync calls, made one after
            // another.
            foreach (var item in settings.Items.Where(c => c.SettingStatus == SettingStatus.Busy))
            {
                var update = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(item);
                update.SettingStatus = SettingStatus.Free;
                await _appService.UpdateAsync(item.Id, update);
            }
            // The list is reloaded so the grid shows the freed statuses.
            await Reload();
        }
    }
}
