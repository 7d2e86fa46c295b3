/*
 * Shows a paged list of engineer orders whose status is Checked and that have no production
 * solution yet, plus a second grid that totals the focused order's item details per CUCategory.
 * Reload is the central query: the page navigator, the reload button, Reject and a confirmed
 * scheduling dialog all run it again. Scheduling asks the scheduling service for a plan, turns its
 * records into operation, tray and machine result rows, stores them and shows them in the shared
 * result dialog. LookResult rebuilds that dialog's input from stored results. The saved grid
 * layout is held in _pageConfigurationDto, which InitData loads before its first Reload so that
 * reload already applies it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.OrderPoolServices;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels;
using Fentavan.StandardOrder.APSMachineResults;
using Fentavan.StandardOrder.APSOperationResults;
using Fentavan.StandardOrder.APSOperationTrayResults;
using Fentavan.StandardOrder.APSOrderResults;
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using Fentavan.StandardOrder.EngineerOrders;
using Fentavan.StandardOrder.StandardOrderOperations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool
{
    public partial class EngineerOrderPoolView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Result dialog used by both Scheduling and LookResult; each of them writes its
        /// _createAPSResultForOrderResult field before calling ShowDialog, so the dialog displays
        /// whatever was assigned last.
        /// </summary>
        private SchedulingResultDialog _schedulingResultDialog;

        /// <summary>
        /// Paging state shared by the navigator and Reload: navigator clicks change it through
        /// Actions, and Reload applies it to the query through Paged and uses it to build the
        /// record text.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();


        private readonly IAPSOperationResultsAppService _aPSOperationResultsAppService;
        private readonly IAPSOrderResultsAppService _aPSOrderResultsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Saved layout for route key "StandardOrder.OrderPools". It is set by InitData and by
        /// saving a layout, set to null by restoring, and its Config is applied at the end of every
        /// Reload.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IEngineerOrdersAppService _engineerOrdersAppService;
        private readonly IEngineerOrderItemDetailsAppService _engineerOrderItemDetailsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        private readonly ISchedulingServices _schedulingServices;

        private readonly SchedulingResultDialog _aPSSchedulingResultDialog;

        /// <summary>
        /// Stores the services and builds the designer controls before calling InitData; InitData
        /// is async void and is not awaited, so the constructor returns once InitData reaches its
        /// first await, while the data is still loading.
        /// </summary>
        public EngineerOrderPoolView(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IEngineerOrdersAppService engineerOrdersAppService,
            IEngineerOrderItemDetailsAppService engineerOrderItemDetailsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService,
            IPageConfigurationAppService pageConfigurationAppService,
            IStandardOrderOperationsAppService standardOrderOperationsAppService,
            ISchedulingServices schedulingServices,
            IAPSOrderResultsAppService aPSOrderResultsAppService,
            SchedulingResultDialog aPSSchedulingResultDialog,
            IAPSOperationResultsAppService aPSOperationResultsAppService
            , SchedulingResultDialog schedulingResultDialog)
        {
            _schedulingResultDialog = schedulingResultDialog;
            _aPSOperationResultsAppService = aPSOperationResultsAppService;
            _aPSSchedulingResultDialog = aPSSchedulingResultDialog;
            _aPSOrderResultsAppService = aPSOrderResultsAppService;
            _schedulingServices = schedulingServices;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            _objectMapper = objectMapper;
            _engineerOrdersAppService = engineerOrdersAppService;
            _engineerOrderItemDetailsAppService = engineerOrderItemDetailsAppService;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Localizes the column captions, loads the saved layout, adds the custom buttons, sets
        /// button texts and policy-based visibility, then runs the first Reload.
        /// </summary>
        private async void InitData()
        {
            this.Controls.SetControlsStyle();
            foreach (var c in gridView_EngineerOrder.Columns.ToList())
            {
                // The caption key is the prefix plus the column's FieldName; for example, the
                // OrderId column looks up "StandardOrder::OrderPools:OrderId". The same prefix is
                // used for the detail grid's CUCategory and Cnt columns.
                c.Caption = (string)L[$"StandardOrder::OrderPools:" + c.FieldName];
            }
            foreach (var c in gridView_EngineerOrderItemDetail.Columns.ToList())
            {
                c.Caption = (string)L[$"StandardOrder::OrderPools:" + c.FieldName];
            }
            // Awaited before Reload at the end of this method, so the first load already applies
            // the saved layout.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("StandardOrder.OrderPools");
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnScheduling.InitImageAndLanguage("StandardOrder::Permission:Scheduling", L);
            btnLookResult.InitImageAndLanguage("StandardOrder::LookSchedulingSolution", L);
            btnReject.InitImageAndLanguage("StandardOrder::Permission:Reject", L);
            // Each button is shown only when its policy is granted; LookResult depends on the
            // ConfirmScheduling policy.
            btnLookResult.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.OrderPools.ConfirmScheduling")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnScheduling.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.OrderPools.Scheduling")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnReload.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.OrderPools.Reload")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnReject.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("StandardOrder.OrderPools.Reject")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        /// <summary>
        /// Clears both grids first, so the detail grid does not keep rows from the previously
        /// focused order. It then fetches one page of Checked orders that have no production
        /// solution and binds them as view models. The detail grid is filled again only by the
        /// focused-row handler.
        /// </summary>
        private async Task Reload()
        {
            gridControl_EngineerOrder.DataSource = null;
            gridControl_EngineerOrderItemDetail.DataSource = null;
            // Paged(_page) applies the current page state to the filter, and TotalCount in the
            // result is used further down for the navigator text.
            var resultFactoryCalendars = await _engineerOrdersAppService.GetEngineerOrdersAsync(new GetEngineerOrderInput
            {
                Status = ImportEngineerOrderStatus.Checked,
                IsCreateProductionSolution = false
            }.Paged(_page));

            var dtos = resultFactoryCalendars.Items.ToList();
            var viewModels = _objectMapper.Map<List<EngineerOrderDto>, List<EngineerOrderViewModel>>(dtos);
            gridControl_EngineerOrder.DataSource = viewModels;
            // The layout is cleared and then the saved one is applied. The saved config is read
            // in InitData and updated when the layout is saved or restored.
            gridView_EngineerOrder.LoadLayoutString(string.Empty);
            // The localized "Record {0} of {1}" template and the total count go to _page.ToString,
            // and its output is looked up in L once more before it becomes the navigator's text
            // format.
            gridControl_EngineerOrder.EmbeddedNavigator.TextStringFormat = (string)L[_page.ToString((string)L[$"iShare::Record {{0}} of {{1}}"], resultFactoryCalendars.TotalCount)];
            gridView_EngineerOrder.LoadLayoutString(_pageConfigurationDto?.Config);


        }



        private async void btn_Reload_ItemClick(object sender, ItemClickEventArgs e)
        {
        }



        /// <summary>
        /// Loads the focused order's item details and totals Cnt per CUCategory; for example,
        /// details (A,2), (A,3), (B,1) give the rows A=5 and B=1. If the focused row is not an
        /// EngineerOrderViewModel, nothing happens and the detail grid keeps its current rows.
        /// </summary>
        private async void gridView_EngineerOrder_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            var viewModel = gridView_EngineerOrder.GetFocusedRow() as EngineerOrderViewModel;
            if (viewModel != null)
            {
                // The overlay is closed in the finally block whether or not the fetch or the
                // mapping throws.
                var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                try
                {
                var operationItemDetailViewModel = new List<EngineerOrderItemDetailViewModel>();
                List<EngineerOrderItemDetailStatistics> engineerOrderItemDetailStatistics = new List<EngineerOrderItemDetailStatistics>();
                var ProductionpartList = await _engineerOrderItemDetailsAppService.GetEngineerOrderItemDetailsForOrderIdAsync(new GetEngineerOrderItemDetailsInput
                {
                    OrderId = viewModel.OrderId,
                });
                operationItemDetailViewModel = _objectMapper.Map<List<EngineerOrderItemDetailDto>, List<EngineerOrderItemDetailViewModel>>(ProductionpartList);
                // When the order has no details, the statistics list stays empty and the detail
                // grid is bound to zero rows.
                if (operationItemDetailViewModel != null && operationItemDetailViewModel.Count > 0)
                {
                    operationItemDetailViewModel.GroupBy(c => c.CUCategory).ToList().ForEach(d =>
                    {
                        EngineerOrderItemDetailStatistics statistics = new EngineerOrderItemDetailStatistics();
                        statistics.CUCategory = d.Key;
                        statistics.Cnt = d.ToList().Sum(v => v.Cnt);
                        engineerOrderItemDetailStatistics.Add(statistics);
                    });
                }
                gridControl_EngineerOrderItemDetail.DataSource = engineerOrderItemDetailStatistics;
                // Resets the detail grid to its default layout after every rebind; no saved layout
                // exists for this grid.
                gridView_EngineerOrderItemDetail.LoadLayoutString(string.Empty);
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }

            }
        }

        /// <summary>
        /// Covers the control with an overlay while the list reloads, and closes it in finally even
        /// if Reload throws.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await Reload();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// The designer gives the First, Last, PrevPage and NextPage buttons the Tags "FirstPage",
        /// "LastPage", "PrevPage" and "NextPage". Each Tag is passed to _page.Actions before the
        /// reload, so the query runs with the new page.
        /// </summary>
        private async void gridControl_EngineerOrder_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await Reload();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }

        }

        /// <summary>
        /// Saves the main grid's current layout under the route key and keeps the returned DTO, so
        /// later Reloads apply this layout.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "StandardOrder.OrderPools",
                Config = gridView_EngineerOrder.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the server-side layout and clears the local copy; the grid keeps its current
        /// layout until the next Reload, which then receives a null config.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("StandardOrder.OrderPools");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        /// <summary>
        /// Builds and stores a schedule for the focused order; without a focused order it returns
        /// at once. Every failure, including the missing-details case thrown below, is caught and
        /// shown in a message box.
        /// </summary>
        private async void btnScheduling_ItemClick(object sender, ItemClickEventArgs e)
        {
            var functionOrder = gridView_EngineerOrder.GetFocusedRow() as EngineerOrderViewModel;
            if (functionOrder == null)
            {
                return;
            }

            IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                var orderitemDetailDtos = await _engineerOrderItemDetailsAppService.GetEngineerOrderItemDetailsForOrderIdDiscriminatorAsync(new GetEngineerOrderItemDetailsForOrderIdDiscriminatorInput()
                {
                    OrderId = functionOrder.OrderId
                });
                // The localized exception is raised only to reach the catch block, which displays
                // it.
                if (orderitemDetailDtos == null || orderitemDetailDtos.Count == 0)
                {
                    throw new Exception((string)L["StandardOrder::NoFindOrderItemDetails"]);
                }

                // The order's earlier result is deleted before the new one is calculated; if a
                // later step throws, the order has no stored result until scheduling succeeds.
                await _aPSOrderResultsAppService.DeleteAPSResulForOrderIdAsync(functionOrder.OrderId);

                var result = await _schedulingServices.CalculateProductionSchedulingAsync(orderitemDetailDtos, functionOrder);
                var APSResult = result.aPSResult;
                CreateAPSResultForOrderInput createAPSResultForOrderInput = new CreateAPSResultForOrderInput();
                createAPSResultForOrderInput.aPSOrderResult = new APSOrderResultDto();
                createAPSResultForOrderInput.aPSOrderResult.OrderId = functionOrder.OrderId;
                createAPSResultForOrderInput.aPSOrderResult.StartTime = APSResult.StartTime();
                createAPSResultForOrderInput.aPSOrderResult.EndTime = APSResult.EndTime().ToString();
                createAPSResultForOrderInput.aPSOperationResults = new List<APSOperationResultDto>();
                createAPSResultForOrderInput.aPSMachineResultDtos = new List<APSMachineResultDto>();
                createAPSResultForOrderInput.aPSOperationTrayResultDtos = new List<APSOperationTrayResultDto>();
                createAPSResultForOrderInput.materialPreparationDtos = result.materialPreparationDtos;
                // One operation result per (OrderName, OperationId) group, spanning from the
                // earliest start to the latest end. For example, records 08:00–10:00 with 5
                // remaining and 09:00–12:00 with 3 remaining give 08:00–12:00 with Quantity 8.
                // That quantity is overwritten by the loop at 712.
                foreach (var APSOperatipnGroup in APSResult.operationPlanRecords.GroupBy(c => new { c.OrderName, c.OperationId }).ToList())
                {
                    var stratTime = APSOperatipnGroup.ToList().Min(d => d.OperationStart);
                    var endTime = APSOperatipnGroup.ToList().Max(d => d.OperationEnd);
                    var resultItem = new APSOperationResultDto();
                    // Converting through ToString turns the plan's time values into DateTime by
                    // parsing text under the current culture.
                    resultItem.StartTime = Convert.ToDateTime(stratTime.ToString());
                    resultItem.EndTime = Convert.ToDateTime(endTime.ToString());
                    resultItem.OPCode = APSOperatipnGroup.FirstOrDefault().OperationName;
                    var quantity = Convert.ToDecimal(APSOperatipnGroup.ToList().Sum(d => d.QuantityRemaining));
                    resultItem.Quantity = quantity;
                    createAPSResultForOrderInput.aPSOperationResults.Add(resultItem);
                }

                // Tray rows: a record with more than one daily range gives one row per range, with
                // that range's Prodctqty. A record with zero or one range, or null ranges, gives a
                // single row for the whole operation, with OperationProductionAmount. For example,
                // three ranges give three rows.
                foreach (var item in APSResult.operationPlanRecords)
                {
                    if (item.operationDailyDateRanges != null && item.operationDailyDateRanges.Count > 1)
                    {
                        foreach (var child in item.operationDailyDateRanges)
                        {
                            var resultItem = new APSOperationTrayResultDto();
                            resultItem.StartTime = Convert.ToDateTime(child.dailyDateRange.Start.ToString());
                            resultItem.EndTime = Convert.ToDateTime(child.dailyDateRange.End.ToString());
                            resultItem.OPCode = item.OperationName;
                            resultItem.OrderId = functionOrder.OrderId;
                            // Guid.Parse throws a FormatException when OperationId is not a GUID;
                            // the catch block below reports it.
                            resultItem.OPId = Guid.Parse(item.OperationId);
                            resultItem.Cnt = Convert.ToDecimal(child.Prodctqty);
                            createAPSResultForOrderInput.aPSOperationTrayResultDtos.Add(resultItem);
                        }
                    }
                    else
                    {
                        var resultItem = new APSOperationTrayResultDto();
                        resultItem.StartTime = Convert.ToDateTime(item.OperationStart.ToString());
                        resultItem.EndTime = Convert.ToDateTime(item.OperationEnd.ToString());
                        resultItem.OPCode = item.OperationName;
                        resultItem.OrderId = functionOrder.OrderId;
                        resultItem.OPId = Guid.Parse(item.OperationId);
                        resultItem.Cnt = Convert.ToDecimal(item.OperationProductionAmount);
                        createAPSResultForOrderInput.aPSOperationTrayResultDtos.Add(resultItem);
                    }

                }

                // One machine row per resource id, with the earliest start and the latest end of
                // its records; the name comes from the first record in the group.
                foreach (var APSResourceGroup in APSResult.resourceRecords.GroupBy(c => c.ResoureId).ToList())
                {
                    var stratTime = APSResourceGroup.ToList().Min(d => d.StartTime);
                    var endTime = APSResourceGroup.ToList().Max(d => d.EndTime);
                    APSMachineResultDto aPSMachineResultDto = new APSMachineResultDto();
                    aPSMachineResultDto.StartTime = stratTime;
                    aPSMachineResultDto.EndTime = endTime;
                    aPSMachineResultDto.MachineId = Guid.Parse(APSResourceGroup.Key.ToString());
                    aPSMachineResultDto.MDCode = APSResourceGroup.FirstOrDefault().ResourceName;
                    createAPSResultForOrderInput.aPSMachineResultDtos.Add(aPSMachineResultDto);
                }

                // Replaces each operation's Quantity with the sum of ProductQuantity over resource
                // records whose OperationName equals the OPCode. With no matching record the sum
                // is 0. Operations that share a name get the same total.
                foreach (var opResItem in createAPSResultForOrderInput.aPSOperationResults)
                {
                    var resoruceLst = APSResult.resourceRecords.Where(d => d.OperationName == opResItem.OPCode).ToList();
                    opResItem.Quantity = Convert.ToDecimal(resoruceLst.Sum(d => d.ProductQuantity));
                }

                // Sends the operation, tray and machine rows and the material preparation data in
                // one call; the dialog opens only when the call returns a result.
                var CreateAPSResultForOrderResult = await _aPSOrderResultsAppService.CreateAPSResultForOrderAsync(createAPSResultForOrderInput);
                if (CreateAPSResultForOrderResult != null)
                {
                    _schedulingResultDialog._createAPSResultForOrderResult = null;
                    _schedulingResultDialog._createAPSResultForOrderResult = CreateAPSResultForOrderResult;
                    if (_schedulingResultDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Reloads only when the dialog closes with OK.
                        await Reload();
                    }
                }

            }
            catch (Exception se)
            {
                XtraMessageBox.Show(se.Message);
            }
            finally
            {
                // handle stays null if ShowOverlayForm was not reached, and only an opened overlay
                // is closed.
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Shows the stored schedule of the focused order without recalculating it. Operation
        /// results are fetched by the stored order result's Id, not by OrderId, and only OPCode,
        /// start and end are copied into the dialog's input.
        /// </summary>
        private async void btnLookResult_ItemClick(object sender, ItemClickEventArgs e)
        {

            var functionOrder = gridView_EngineerOrder.GetFocusedRow() as EngineerOrderViewModel;
            if (functionOrder == null)
            {
                return;
            }

            IOverlaySplashScreenHandle handle = null;
            try
            {

                // Cleared before the lookups, so if a later step throws, the dialog field no
                // longer holds another order's result.
                _schedulingResultDialog._createAPSResultForOrderResult = null;
                var OrderResultDto = await _aPSOrderResultsAppService.GetAPSOrderResultForOrderIdAsync(new GetAPSOrderResultsInput()
                {
                    OrderId = functionOrder.OrderId,
                });
                if (OrderResultDto == null)
                {
                    // Thrown when the order has never been scheduled; the catch block shows the
                    // localized message.
                    throw new Exception((string)L["StandardOrder::NoSchedulingSolution"]);
                }
                var operationResultDtos = await _aPSOperationResultsAppService.GetAPSOperationResultsForOrderIdAsync(OrderResultDto.Id);
                var _createAPSResultForOrderResult = new Fentavan.StandardOrder.APSOrderResults.CreateAPSResultForOrderResult()
                {
                    OrderId = functionOrder.OrderId,
                    StartTime = OrderResultDto.StartTime,
                    EndTime = OrderResultDto.EndTime
                };

                _createAPSResultForOrderResult.OperationResults = new List<OperationResult>();
                foreach (var item in operationResultDtos)
                {
                    Fentavan.StandardOrder.APSOrderResults.OperationResult operationResult = new Fentavan.StandardOrder.APSOrderResults.OperationResult();
                    operationResult.Opcode = item.OPCode;
                    operationResult.StartTime = item.StartTime;
                    operationResult.EndTime = item.EndTime;
                    _createAPSResultForOrderResult.OperationResults.Add(operationResult);
                }

                _schedulingResultDialog._createAPSResultForOrderResult = _createAPSResultForOrderResult;
                if (_schedulingResultDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    await Reload();
                }
            }
            catch (Exception se)
            {
                XtraMessageBox.Show(se.Message);
            }
            finally
            {
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Rejects the focused order after a Yes/No prompt; the overlay and the service call happen
        /// only when the user answers Yes.
        /// </summary>
        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dataviewModel = gridView_EngineerOrder.GetFocusedRow() as EngineerOrderViewModel;
            if (dataviewModel == null)
            {
                return;
            }
            IOverlaySplashScreenHandle handle = null;
            try
            {
                if (XtraMessageBox.Show((string)L["iShare::Permission:Reject"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
                    await _engineerOrdersAppService.RejectEngineerPoolOrderAsync(dataviewModel.OrderId);

                }
            }
            catch (Exception se)
            {
                XtraMessageBox.Show(se.Message);
            }
            finally
            {
                // Runs in finally, so the list reloads after Yes, after No and after a failed
                // rejection. It runs before the overlay is closed, so the overlay also covers the
                // reload.
                await Reload();
                if (handle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

    }
}
