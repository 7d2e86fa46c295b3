/*
 * Shows the optimization queue in a grid and lets the user start, stop, reset and clear a Quartz
 * job, registered under a fixed name and group through IScheduleCenter, that the queue is
 * processed by. The constructor stores several dozen injected services, and btnStart_ItemClick
 * hands them to the job through a JobDataMap. Grid rows come from OptimizeQueueAppService; they
 * are refreshed on Reload and whenever the static OptimizeProductionSolutionJob.ExecuteEventAction
 * hook is invoked. The saved grid layout lives in _pageConfigurationDto, which InitData loads, the
 * layout buttons change and each refresh reapplies. When the control's handle is destroyed, the
 * hook is cleared and the job is stopped.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using ELTATO;
using Fentavan.Utility.Net;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.Operations;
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
using Fentavan.Warehouse.Storehouse;
using Quartz;
using System;
using Fentavan.Utility.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    public partial class OptimizeQueueView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Most of the services below are only stored and later passed to the scheduled job in
        /// btnStart_ItemClick, keyed by their interface names; this view calls only a few of them
        /// itself.
        /// </summary>
        private readonly ISplitSawSettingsAppService _splitSawSettingsAppService;
        private readonly IFactoryAppService _factoryAppService; 
        private readonly ILogFile _logFile;
        private readonly IMaterialCalculationDealCRoptimizeService _materialCalculationDealCRoptimizeService;
        private readonly IStorehouseAppService _storehouseAppService;
        private readonly IEngineerOptimizeSawPictureBrowsesAppService _engineerOptimizeSawPictureBrowsesAppService;
        private readonly IOptimizationService _optimizationService;
        private readonly IOptimizeSawPictureBrowseAppService _optimizeSawPictureBrowseAppService;
        /// <summary>
        /// The same WorkPieceFillView instance that was injected here is placed in the job data
        /// map, so the job receives this object rather than a new one.
        /// </summary>
        private WorkPieceFillView _workPieceFillView;
        private readonly IOptimizeBatchBrowseAppService _optimizeBatchBrowseAppService;
        private readonly IOptimizeSawsAppService _optimizeSawsAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly IEngineerOptimizeBoardsAppService _engineerOptimizeBoardsAppService;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IEngineerProductionBatchesAppService _engineerProductionBatchesAppService;
        private readonly IEngineerWorkOrderDetailsAppService _engineerWorkOrderDetailsAppService;
        private readonly IEngineerWorkOrdersAppService _engineerWorkOrdersAppService;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        /// <summary>
        /// Localization lookup. Indexing it with a resource key such as "iShare::Permission:Reload"
        /// returns the text shown for that key.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IOptimizeQueueAppService _optimizeQueueAppService;
        private readonly IReportOutputAppService _reportOutputAppService;
        private readonly IMaterialAppService _materialAppService;
        private readonly IBoardAppService _boardAppService;
        private readonly IProductionSolutionBatchBrowsesAppService _productionSolutionBatchBrowsesAppService;
        private readonly IProductionSolutionAppService _productionSolutionAppService;
        private readonly IOptimizeLogAppService _optimizeLogAppService;
        private readonly IScheduleCenter _scheduleCenter;
        /// <summary>
        /// Saved grid layout for the route key "ProductionScheduling.Basic.OptimizeQueues". Null
        /// means there is no saved layout, so a refresh leaves the layout unchanged. InitData and
        /// btnLayout_ItemClick set it, and btnLayoutRestore_ItemClick sets it back to null.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _profileAppService;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        /// <summary>
        /// Start, Stop and the HandleDestroyed handler all use this name and the group below, so
        /// they all address one scheduled job. If either constant changes, Stop and teardown no
        /// longer reach the job that Start added.
        /// </summary>
        private const string _jobName = "optimizeQuartz";
        private const string _jobGroup = "quartzGroup";
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IWorkOrderAppService _workOrderAppService;
        /// <summary>
        /// Filled in by InitData from IPScanner and passed to the job as "ipAddress". It stays an
        /// empty string until InitData gets that far.
        /// </summary>
        private string _ipAddress = string.Empty;
        /// <summary>
        /// The current user's name, set at the end of InitData and passed to the job under the key
        /// "UserName".
        /// </summary>
        private string _userName = string.Empty;
        /// <summary>
        /// The license fetched in InitData, passed to the job under nameof(LicenseManageDto). It is
        /// null until that fetch completes.
        /// </summary>
        private LicenseManageDto _licenseManageDto;
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// ABP resolves this control as a transient dependency (ITransientDependency), so each
        /// resolution builds a new view with its own handlers.
        /// </summary>
        public OptimizeQueueView(IOptimizeSettingAppService optimizeSettingAppService, ILocalizationConfiguration l, IObjectMapper objectMapper, IOptimizeQueueAppService optimizeQueueAppService, IReportOutputAppService reportOutputAppService, IMaterialAppService materialAppService, IBoardAppService boardAppService, IProductionSolutionBatchBrowsesAppService productionSolutionBatchBrowsesAppService, IProductionSolutionAppService productionSolutionAppService, IOptimizeLogAppService optimizeLogAppService, IScheduleCenter scheduleCenter, IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider profileAppService, IPartOptParamsAppService partOptParamsAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IPartSawParamsAppService partSawParamsAppService, IImportFileSettingAppService importFileSettingAppService, IWorkOrderDetailAppService workOrderDetailAppService, IProductionBatchAppService productionBatchAppService, IWorkOrderAppService workOrderAppService, IEngineerWorkOrderDetailsAppService engineerWorkOrderDetailsAppService, IEngineerWorkOrdersAppService engineerWorkOrdersAppService, IEngineerProductionBatchesAppService engineerProductionBatchesAppService, IEngineerOptimizeBoardsAppService engineerOptimizeBoardsAppService, IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService, IOperationAppService operationAppService, IOptimizeSawsAppService optimizeSawsAppService, IOptimizeBatchBrowseAppService optimizeBatchBrowseAppService, ILicenseManageAppService licenseManageAppService, WorkPieceFillView workPieceFillView, IOptimizeSawPictureBrowseAppService optimizeSawPictureBrowseAppService, IOptimizationService optimizationService, IEngineerOptimizeSawPictureBrowsesAppService engineerOptimizeSawPictureBrowsesAppService, IStorehouseAppService storehouseAppService, IAddDynamicButtonService addDynamicButtonService, IMaterialCalculationDealCRoptimizeService materialCalculationDealCRoptimizeService, ILogFile logFile, IFactoryAppService factoryAppService, ISplitSawSettingsAppService splitSawSettingsAppService)
        {
            // InitializeComponent must run first because InitData and Reload use the grid and
            // ribbon items it creates.
            InitializeComponent();
            _splitSawSettingsAppService = splitSawSettingsAppService;
            _factoryAppService = factoryAppService; 
            _logFile = logFile;
            _materialCalculationDealCRoptimizeService = materialCalculationDealCRoptimizeService;
            _addDynamicButtonService = addDynamicButtonService;
            _storehouseAppService = storehouseAppService;
            _engineerOptimizeSawPictureBrowsesAppService = engineerOptimizeSawPictureBrowsesAppService;
            _optimizationService = optimizationService;
            _optimizeSawPictureBrowseAppService = optimizeSawPictureBrowseAppService;
            _workPieceFillView = workPieceFillView;
            _licenseManageAppService = licenseManageAppService;
            _optimizeBatchBrowseAppService = optimizeBatchBrowseAppService;
            _optimizeSawsAppService = optimizeSawsAppService;
            _operationAppService = operationAppService;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            _engineerOptimizeBoardsAppService = engineerOptimizeBoardsAppService;
            _engineerProductionBatchesAppService = engineerProductionBatchesAppService;
            _engineerWorkOrdersAppService = engineerWorkOrdersAppService;
            _engineerWorkOrderDetailsAppService = engineerWorkOrderDetailsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _productionBatchAppService = productionBatchAppService;
            _workOrderDetailAppService = workOrderDetailAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            L = l;
            _objectMapper = objectMapper;
            _optimizeQueueAppService = optimizeQueueAppService;
            _reportOutputAppService = reportOutputAppService;
            _materialAppService = materialAppService;
            _boardAppService = boardAppService;
            _productionSolutionBatchBrowsesAppService = productionSolutionBatchBrowsesAppService;
            _productionSolutionAppService = productionSolutionAppService;
            _optimizeLogAppService = optimizeLogAppService;
            _profileAppService = profileAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _scheduleCenter = scheduleCenter;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _workOrderAppService = workOrderAppService;
            // Teardown is tied to handle destruction, not Dispose, so it runs as soon as the
            // control's window goes away.
            HandleDestroyed += OptimizeQueueView_HandleDestroyed;

            // InitData and Reload are async void and are not awaited here, so Reload's query can
            // finish before InitData has loaded the saved layout. The null check on
            // _pageConfigurationDto in the refresh handles that case by leaving the layout
            // unchanged.
            InitData();
            Reload();
        }

        /// <summary>
        /// Detaches whichever handler is on the static hook and stops the job. This view does not
        /// check that it was the one that set the hook, so closing any instance clears it for all
        /// of them.
        /// </summary>
        private async void OptimizeQueueView_HandleDestroyed(object? sender, EventArgs e)
        {
            if (OptimizeProductionSolutionJob.ExecuteEventAction is not null)
            {
                OptimizeProductionSolutionJob.ExecuteEventAction = null;
            }
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }

        /// <summary>
        /// Sets up the view in order: localized captions, license, dynamic buttons,
        /// permission-based visibility, read-only grid, saved layout, hook subscription, and
        /// finally user name and IP address. Each await gives control back to the UI, so the
        /// control can be shown while later steps are still pending.
        /// </summary>
        private async void InitData()
        {
            // Column captions come from the field name. For example, the PlanNo column gets the
            // text for "ProductionScheduling::OptimizeQueues:PlanNo", and Wono gets "...:Wono".
            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = L[$"ProductionScheduling::OptimizeQueues:{column.FieldName}"];
            }
            _licenseManageDto = await _licenseManageAppService.GetLicenseManageAsync();

            btnStartDistribution.Caption = L["ProductionScheduling::OptimizeQueues:Start"];
            stopDistribute.Caption = L["ProductionScheduling::OptimizeQueues:Stop"];
            btnReload.Caption = L["iShare::Permission:Reload"];
            btnSearch.Caption = L["iShare::Permission:Search"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            btnRestOptimizeQueue.Caption = L["iShare::Permission:Reset"];
            btnClear.Caption = L["ProductionScheduling::OptimizeQueues:Clear"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];

            // InitImageAndLanguage is called again with the same keys that were just used for the
            // captions above.
            btnStartDistribution.InitImageAndLanguage("ProductionScheduling::OptimizeQueues:Start", L);
            stopDistribute.InitImageAndLanguage("ProductionScheduling::OptimizeQueues:Stop", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnRestOptimizeQueue.InitImageAndLanguage("iShare::Permission:Reset", L);
            btnClear.InitImageAndLanguage("ProductionScheduling::OptimizeQueues:Clear", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // Any customized buttons are added to the same ribbon page as the fixed buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // Only Start, Stop, Search, Rest and Clear are hidden when their policy is not
            // granted. Reload and the layout items stay visible for everyone.
            btnStartDistribution.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.OptimizeQueues.Start") ? BarItemVisibility.Always : BarItemVisibility.Never;
            stopDistribute.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.OptimizeQueues.Stop") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSearch.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.OptimizeQueues.Search") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRestOptimizeQueue.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.OptimizeQueues.Rest") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnClear.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.OptimizeQueues.Clear") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barTimeOut.Caption = L["ProductionScheduling::OptimizationTimeout"];
             

            gridView1.OptionsReadOnly();
            gridView1.LoadLayoutString(string.Empty);
            // The route key here must match the key that btnLayout_ItemClick saves under and
            // btnLayoutRestore_ItemClick deletes.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("ProductionScheduling.Basic.OptimizeQueues");
            // The hook is static and is assigned only when it is empty, so if another instance
            // already holds it, this view does not subscribe and gets no job-driven refreshes.
            if (OptimizeProductionSolutionJob.ExecuteEventAction is null)
            {
                OptimizeProductionSolutionJob.ExecuteEventAction += OptimizeProductionSolutionJob_ExecuteEvent;
            }
            var profileDto = await _profileAppService.GetCurrentUserDtoAsync();
            _userName = profileDto.UserName;
            // The IP address and user name are read last, so a Start click made before InitData
            // finishes sends empty strings to the job.
            _ipAddress = IPScanner.GetIpAddress();
        }

        /// <summary>
        /// Runs the same refresh that the job hook triggers, using this view's own queue service.
        /// </summary>
        private async void Reload()
        {
            OptimizeProductionSolutionJob_ExecuteEvent(_optimizeQueueAppService);
        }

        /// <summary>
        /// Queries up to 999 queue rows, maps them to view models and binds them to the grid. The
        /// parameter is ignored; the query always uses this instance's _optimizeQueueAppService.
        /// </summary>
        private async void OptimizeProductionSolutionJob_ExecuteEvent(IOptimizeQueueAppService optimizeQueueAppService)
        {
            try
            {
                var queueResult = await _optimizeQueueAppService.GetListAsync(new GetOptimizeQueuesInput { MaxResultCount = 999 });
                var optQueueList = _objectMapper.Map<IReadOnlyList<OptimizeQueueDto>, IReadOnlyList<OptimizeQueueViewModel>>(queueResult.Items).ToList();
                // If the handle has not been created yet or has been destroyed, the fetched rows
                // are dropped. BeginInvoke would fail without a handle.
                if (IsHandleCreated)
                {
                    // BeginInvoke posts the binding to the UI thread, so this method can be called
                    // from a non-UI thread such as a scheduler callback.
                    BeginInvoke(() =>
                    {
                        gridControl1.DataSource = optQueueList;
                        if (_pageConfigurationDto != null)
                        {
                            // The saved layout is reapplied after every rebind, so column changes
                            // that the user has not saved are lost on the next refresh.
                            gridView1.LoadLayoutString(_pageConfigurationDto.Config);
                        }

                    });
                }
            }
            catch (Exception)
            {
                // A failed refresh is skipped; the next job run or reload tries again.
            }
        }

        /// <summary>
        /// Re-enables Start at once, then frees the optimize setting that belongs to the focused
        /// row's machine if there is one, and stops the job. A non-zero result Code from
        /// StopJobAsync is shown to the user as its Message.
        /// </summary>
        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = gridView1.GetFocusedRow() as OptimizeQueueViewModel;
            btnStartDistribution.Enabled = true;
            // With no focused row, only the job is stopped and no optimize setting is touched.
            if (view is null)
            {
                var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
                if (result.Code != 0)
                {
                    XtraMessageBox.Show(result.Message);
                }
                return;
            }
            if (!string.IsNullOrWhiteSpace(view.IpAddress))
            {
                // Settings are matched by the row's IP address. Only the first match, if any, is
                // set to Free, and rows with a blank IP address skip this step.
                var optimizeSetting = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999, IpAddress = view!.IpAddress });
                if (optimizeSetting.Items != null && optimizeSetting.Items.Any())
                {
                    var item = optimizeSetting.Items.ToList().FirstOrDefault();
                    var update = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(item!);
                    update.SettingStatus = SettingStatus.Free;
                    await _optimizeSettingAppService.UpdateAsync(item.Id, update);
                }
            }

            var result2 = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result2.Code != 0)
            {
                XtraMessageBox.Show(result2.Message);
            }
        }

        /// <summary>
        /// The current grid layout is stored under the route key that InitData reads and
        /// LayoutRestore deletes. All three must use the same key. The saved layout is the one that
        /// the refresh applies from then on.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "ProductionScheduling.Basic.OptimizeQueues", Config = gridView1.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Only the OptimizeStatus column is changed. A value of NotOptimize, for example, shows
        /// the text for "ProductionScheduling::Enum:OptimizeStatus:NotOptimize", and all other
        /// columns keep their default text.
        /// </summary>
        private async void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "OptimizeStatus")
            {
                e.DisplayText = L[$"ProductionScheduling::Enum:OptimizeStatus:{e.Value}"];
            }
        }

        /// <summary>
        /// Handler of the Rest button. It puts every queue row back to NotOptimize, clears its IP
        /// address and update time, then sets every Busy optimize setting to Free. An overlay
        /// covers the control while this runs and is closed on every exit path.
        /// </summary>
        private async void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle? handler = null;
            try
            {
                handler = SplashScreenManager.ShowOverlayForm(this);
                var optimizeQueueListResult = await _optimizeQueueAppService.GetListAsync(new GetOptimizeQueuesInput { MaxResultCount = 999 });
                // With no queue rows, the method returns before looking at optimize settings, so
                // Busy settings stay Busy.
                if (optimizeQueueListResult.Items == null || !optimizeQueueListResult.Items.Any())
                {
                    SplashScreenManager.CloseOverlayForm(handler);
                    return;
                }
                // Rows are updated one at a time and nothing is rolled back, so a failure partway
                // leaves the earlier rows already reset. The catch block then shows the error and
                // reloads.
                foreach (var item in optimizeQueueListResult.Items!.ToList())
                {
                    var update = _objectMapper.Map<OptimizeQueueDto, OptimizeQueueUpdateDto>(item);
                    update.IpAddress = "";
                    update.OptimizeStatus = OptimizeStatus.NotOptimize;
                    // UpdateStatus stores the localized text, not the enum name, so the stored
                    // value depends on the current UI language.
                    update.UpdateStatus = L[$"ProductionScheduling::Enum:OptimizeStatus:NotOptimize"];
                    update.UpdateTime = null;
                    await _optimizeQueueAppService.UpdateAsync(item.Id, update);
                }
                var optimizeSettingListResult = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999 });
                if (optimizeSettingListResult.Items == null || !optimizeSettingListResult.Items.Any())
                {
                    SplashScreenManager.CloseOverlayForm(handler);
                    return;
                }
                foreach (var item in optimizeSettingListResult.Items!.ToList())
                {
                    if (item.SettingStatus == SettingStatus.Busy)
                    {
                        var update = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(item);
                        update.SettingStatus = SettingStatus.Free;
                        await _optimizeSettingAppService.UpdateAsync(item.Id, update);
                    }
                }

                SplashScreenManager.CloseOverlayForm(handler);
                // The grid is reloaded only after the overlay is closed, on both the success path
                // and the error path.
                Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handler);
                Reload();
            }

        }

        /// <summary>
        /// Reloads the grid from the queue service on demand, without waiting for the job hook.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        private bool ContainMultipleOptimizeQueuesPermissionAsync()
        {
            if (_licenseManageDto != null
                && !_licenseManageDto.RoleLists.Contains("ProductionScheduling.Basic.MultipleOptimizeQueues"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the queue rows (up to 999) and then frees Busy optimize settings. For
        /// Solution-kind rows, the production solution whose SolutionNo equals the row's PlanNo is
        /// first set back to Create.
        /// </summary>
        private async void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle? handler = null;
            try
            {
                var queues = (await _optimizeQueueAppService.GetListAsync(new GetOptimizeQueuesInput { MaxResultCount = 999 })).Items.ToList();
                foreach (var item in queues)
                {
                    // The kind is compared with the enum member's name, so this works only when
                    // OptimizationKind stores exactly "Solution".
                    if (item.OptimizationKind == nameof(OptimizationKind.Solution))
                    {
                        var resultSolution = await _productionSolutionAppService.GetListAsync(new GetProductionSolutionsInput() { SolutionNo = item.PlanNo });
                        // A Solution-kind row whose plan number matches no production solution is
                        // not deleted and stays in the queue.
                        if (resultSolution.Items != null && resultSolution.Items.Any())
                        {
                            // If several solutions share the plan number, only the first one
                            // returned is set back to Create.
                            var itemSolution = resultSolution.Items.ToList().FirstOrDefault();
                            var update = _objectMapper.Map<ProductionSolutionDto, ProductionSolutionUpdateDto>(itemSolution);
                            update.SolutionStatus = SolutionStatusType.Create;
                            await _productionSolutionAppService.UpdateAsync(itemSolution.Id, update);
                            await _optimizeQueueAppService.DeleteAsync(item.Id);
                        }
                    }
                    else
                    {
                        await _optimizeQueueAppService.DeleteAsync(item.Id);
                    }
                }

                var optimizeSettingListResult = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999 });
                // When there are no optimize settings, the method ends here without calling
                // Reload.
                if (optimizeSettingListResult.Items == null || !optimizeSettingListResult.Items.Any())
                {
                    return;
                }

                foreach (var item in optimizeSettingListResult.Items!.ToList())
                {
                    if (item.SettingStatus == SettingStatus.Busy)
                    {
                        var update = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(item);
                        update.SettingStatus = SettingStatus.Free;
                        await _optimizeSettingAppService.UpdateAsync(item.Id, update);
                    }
                }
                Reload();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handler);
                Reload();
            }
        }

        /// <summary>
        /// Schedules the optimization job with every dependency it receives and the timeout from
        /// the ribbon edit. Start stays disabled from this point until btnStop_ItemClick enables it
        /// again, even when AddJobAsync reports a non-zero Code.
        /// </summary>
        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStartDistribution.Enabled = false;
            var fileTimeOut = barTimeOut.EditValue;
            // For example, the designer's default of 20 gives 20. Any input for which
            // FormatInteger returns 0 falls back to 180.
            var timeOut = FormatHelper.FormatInteger(fileTimeOut.ToString());
            if (timeOut == 0)
            {
                timeOut = 180;
            }

            // Keys are the interface or type names produced by nameof, plus the literal keys
            // "ipAddress" and "UserName". Renaming a type changes its key, and the values are the
            // instances held by this view.
            JobDataMap jobDataMap = new JobDataMap
            {
                { nameof(IImportFileSettingDetailAppService), _importFileSettingDetailAppService },
                { nameof(IOptimizeSettingAppService), _optimizeSettingAppService },
                { nameof(IOptimizeQueueAppService), _optimizeQueueAppService },
                { nameof(IReportOutputAppService), _reportOutputAppService },
                { nameof(IMaterialAppService), _materialAppService },
                { nameof(IBoardAppService), _boardAppService },
                { nameof(IObjectMapper), _objectMapper },
                { nameof(IProductionSolutionBatchBrowsesAppService), _productionSolutionBatchBrowsesAppService },
                { nameof(IProductionSolutionAppService), _productionSolutionAppService },
                { nameof(IOptimizeLogAppService), _optimizeLogAppService },
                { "ipAddress", _ipAddress },
                { nameof(ILocalizationConfiguration), L },
                { "UserName", _userName },
                { nameof(IPartOptParamsAppService), _partOptParamsAppService },
                { nameof(IPartSawParamsAppService), _partSawParamsAppService },
                { nameof(IImportFileSettingAppService), _importFileSettingAppService },
                { nameof(IWorkOrderDetailAppService), _workOrderDetailAppService },
                { nameof(IProductionBatchAppService), _productionBatchAppService },
                { nameof(IWorkOrderAppService), _workOrderAppService },
                { nameof(IProductionSchedulingSettingAppService), _productionSchedulingSettingAppService },
                { nameof(IEngineerWorkOrderDetailsAppService), _engineerWorkOrderDetailsAppService },
                { nameof(IEngineerWorkOrdersAppService), _engineerWorkOrdersAppService },
                { nameof(IEngineerProductionBatchesAppService), _engineerProductionBatchesAppService },
                { nameof(IEngineeringOrderSettingsAppService), _engineeringOrderSettingsAppService },
                { nameof(IEngineerOptimizeBoardsAppService), _engineerOptimizeBoardsAppService },
                { nameof(IOperationAppService), _operationAppService },
                { nameof(IOptimizeSawsAppService), _optimizeSawsAppService },
                { nameof(IOptimizeBatchBrowseAppService), _optimizeBatchBrowseAppService },
                { nameof(LicenseManageDto), _licenseManageDto },
                { nameof(WorkPieceFillView), _workPieceFillView },
                { nameof(IOptimizeSawPictureBrowseAppService), _optimizeSawPictureBrowseAppService },
                { nameof(IOptimizationService), _optimizationService },
                { nameof(IEngineerOptimizeSawPictureBrowsesAppService), _engineerOptimizeSawPictureBrowsesAppService },
                { nameof(IStorehouseAppService), _storehouseAppService },
                { nameof(IMaterialCalculationDealCRoptimizeService), _materialCalculationDealCRoptimizeService },
                { nameof(ILogFile), _logFile },
                { nameof(IFactoryAppService), _factoryAppService },
                { nameof(ISplitSawSettingsAppService), _splitSawSettingsAppService } 
            };



            // The job is identified by its type name and assembly name as strings, so renaming or
            // moving OptimizeJob is not caught at compile time. The timeout is passed as the last
            // argument.
            var scheduleResult = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs.OptimizeJob", "Fentavan.iShare.Client", jobDataMap, timeOut);
            if (scheduleResult.Code != 0)
            {
                XtraMessageBox.Show(scheduleResult.Message);
            }
        }

        /// <summary>
        /// Deletes the saved layout for the shared route key and clears _pageConfigurationDto, so
        /// later refreshes stop applying it. The grid keeps its current on-screen layout until the
        /// control is built again.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("ProductionScheduling.Basic.OptimizeQueues");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
    }
}
