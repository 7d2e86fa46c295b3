/*
 * Builds a production batch for one production solution, or assigns the solution's order item
 * details to a production line instead. The single public method reads the solution's detail rows
 * to find its orders. It then loads the solution config, the orders, the routing connector from
 * the rule engine and the scheduling settings, and from these works out a start and end time for
 * the batch. Those values go into one CreateProductionBatchInput; when line matching is on and a
 * line is given, they are copied into an UpdateProductionLineInput instead. On both paths, order
 * completion events are processed last for the same order ids.
 */
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels;
using Fentavan.BasicSetup.Calendars;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionDetailMetals;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.CreateBatch
{
    /// <summary>
    /// Registered by ABP as a transient dependency through ITransientDependency, so each resolution
    /// gets a new instance; it keeps no state beyond the injected services.
    /// </summary>
    public class CreateBatchService : ICreateBatchService, ITransientDependency
    {
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        private readonly ICalendarAppService _calendarAppService;
        private readonly IProductionSolutionDetailMetalAppService _productionSolutionDetailMetalAppService;
        private readonly IProductionSolutionDetailPartAppService _productionSolutionDetailPartAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        private readonly IProductionSolutionDetailAppService _productionSolutionDetailAppService;
        private readonly Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics.IProductionSolutionCapacityStatisticsAppService _productionSolutionCapacityStatisticsAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;
        private readonly IRuleEngineAppService _ruleEngineAppService;

        public CreateBatchService(
            Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics.IProductionSolutionCapacityStatisticsAppService productionSolutionCapacityStatisticsAppService,
            IProductionBatchAppService productionBatchAppService,
            IProductionSolutionDetailAppService productionSolutionDetailAppService,
            IOrderAppService orderAppService,
            IProductionSolutionConfigAppService productionSolutionConfigAppService,
            IRuleEngineAppService ruleEngineAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            IProductionSolutionDetailPartAppService productionSolutionDetailPartAppService,
            IProductionSolutionDetailMetalAppService productionSolutionDetailMetalAppService,
            ICalendarAppService calendarAppService,
            IProductionSolutionOrderAppService productionSolutionOrderAppService
            )
        {
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            _calendarAppService = calendarAppService;
            _productionSolutionDetailMetalAppService = productionSolutionDetailMetalAppService;
            _productionSolutionDetailPartAppService = productionSolutionDetailPartAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _productionBatchAppService = productionBatchAppService;
            _orderAppService = orderAppService;
            _productionSolutionConfigAppService = productionSolutionConfigAppService;
            _productionSolutionCapacityStatisticsAppService = productionSolutionCapacityStatisticsAppService;
            _productionSolutionDetailAppService = productionSolutionDetailAppService;
            _ruleEngineAppService = ruleEngineAppService;
        }


        /// <summary>
        /// Works out a batch time window and submits it. productionLineViewModel matters only when
        /// the batch setting IsMatchProductionLine is on; if it is null, normal batch creation runs
        /// even with that setting on.
        /// </summary>
        public async Task CreateProductionBatchAsync(Schedulings.ViewModels.ProductionSolutionViewModel productionSolutionViewModel, ProductionLineViewModel productionLineViewModel = null)
        {

            // Without a solution number nothing is queried or written.
            if (string.IsNullOrEmpty(productionSolutionViewModel.SolutionNo)) return;

            
            var orderIds = new List<string>();
            var details = (await _productionSolutionDetailAppService.GetListAsync(new GetProductionSolutionDetailsInput { SolutionNo = productionSolutionViewModel.SolutionNo })).Items.ToList();
            // Grouping by OrderId yields each order id once, in the order first met, so a solution
            // with many detail rows for one order still passes that id once to the order,
            // product-date and event calls.
            details.GroupBy(x => x.OrderId).ToList().ForEach(d => { orderIds.Add(d.Key); });
            #region 查询方案配置
            var solutionConfigs = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput
            {
                SolutionConfigCode = productionSolutionViewModel.SolutionConfigCode
            });
            // Only the first config with this code is used; the time window below reads its Cycle
            // and MinCycle as day counts.
            var solutionConfigSingle = solutionConfigs.Items.ToList().FirstOrDefault();
            #endregion
            var list_order = await _orderAppService.GetListOrderAsync(orderIds);

            #region 查询规则配置
            var routings = await _ruleEngineAppService.GetListAsync(new GetRuleEngineInput { Key = "Routing" });
            string routingSplit = string.Empty;
            // The connector comes from the entry keyed "Routing"; "_" is used only when the query
            // returns null or no items.
            if (routings != null && routings.Items.ToList().Any())
            {
                var routing = routings.Items.ToList().FirstOrDefault(c => c.Key == "Routing");
                routingSplit = routing.Connector;
            }
            else
            {
                routingSplit = "_";
            }
            #region 查询排产设置
            // Both flags stay false unless the solution settings are present, and they are passed
            // unchanged into the batch or line input.
            var isCreateOptimizeQueue = false;
            var isCreateOrderPoolByFactory = false;
            var settingDto = await _productionSchedulingSettingAppService.GetAsync();//获取排产设置
            if (settingDto != null && settingDto.SolutionSettingDto != null)
            {
                isCreateOptimizeQueue = settingDto.SolutionSettingDto.IsCompleteBatchToCreateOptimizeQueue;
                isCreateOrderPoolByFactory = settingDto.SolutionSettingDto.IsCreateOrderPoolByFactory;
            }

            #endregion
            // A missing settingDto or SolutionSettingDto is tolerated here and below, as in the
            // block above.
            var batchSettingDto = settingDto?.BatchSettingDto;
            #endregion

            // Both times default to now, and one of the three branches below replaces them.
            var startTime = DateTime.Now;
            var endTime = DateTime.Now;

            #region 
            // The first branch starts from the solution's earliest product date when the settings
            // ask for it. The second handles any urgent order. The third works back from the
            // earliest delivery date.
            if(settingDto?.SolutionSettingDto != null && settingDto.SolutionSettingDto.IsUseProductionSolutionProductDate)
            {
                var productionSolutionOrder = await _productionSolutionOrderAppService.GetProductionSolutionOrderForMinProductDateAsync(new GetGetProductionSolutionOrderForMinProductDateInput
                {
                    OrderIds = orderIds,
                    ConfigCode = solutionConfigSingle.SolutionConfigCode
                });

                // A found product date is cut to midnight; without one, the start keeps the
                // current time of day.
                startTime = productionSolutionOrder.ProductDate == null ? DateTime.Now : productionSolutionOrder.ProductDate.Value.Date;

                // Urgent orders use the shorter MinCycle and others use Cycle; the calendar
                // service counts the days from the start date.
                if (list_order.Any(x => x.IsUrgent)) endTime = await _calendarAppService.GetCurrentCalendarDateAsync(new Fentavan.BasicSetup.Calendars.GetRangeCalendarsInput { StarDate = startTime, Days = solutionConfigSingle.MinCycle });
                else endTime = await _calendarAppService.GetCurrentCalendarDateAsync(new Fentavan.BasicSetup.Calendars.GetRangeCalendarsInput { StarDate = startTime, Days = solutionConfigSingle.Cycle });
            }
            else if (list_order.Any(x => x.IsUrgent))
            {
                startTime = DateTime.Now;
                endTime = DateTime.Now.AddDays(solutionConfigSingle.MinCycle);
                if (batchSettingDto != null && batchSettingDto.IsBatchTimeUseWorkingCalendar)
                {
                    // With the working calendar on, the end becomes the last second of the
                    // calendar date MinCycle days out, since Date.AddDays(1).AddSeconds(-1) turns
                    // midnight of the next day into 23:59:59 of that date.
                    endTime = (await _calendarAppService.GetCurrentCalendarDateAsync(new Fentavan.BasicSetup.Calendars.GetRangeCalendarsInput { StarDate = startTime, Days = solutionConfigSingle.MinCycle })).Date.AddDays(1).AddSeconds(-1);
                }
            }
            else
            {
                // Min over nullable dates skips nulls and returns null when no order has a
                // delivery date; that case falls back to today at midnight on the next line.
                var minDate = list_order.Min(x => x.DeliveryDate);
                if (!minDate.HasValue) minDate = DateTime.Now.Date;
                // The margin is Cycle days before the earliest delivery. For example, a delivery
                // 10 days away with Cycle 3 gives a margin 7 days away.
                var minDateMargin = minDate == DateTime.MinValue ? DateTime.Now : minDate.Value.AddDays(-solutionConfigSingle.Cycle).Date;
                if (batchSettingDto != null && batchSettingDto.IsBatchTimeUseWorkingCalendar && minDate != DateTime.MinValue)
                {
                    // With the working calendar on, the margin is counted back MinCycle days
                    // through the calendar from minDate, rather than Cycle plain days.
                    minDateMargin = (await _calendarAppService.GetCurrentCalendarDateAsync(new Fentavan.BasicSetup.Calendars.GetRangeCalendarsInput { StarDate = minDate, Days = -solutionConfigSingle.MinCycle })).Date;
                }
                // A MinValue delivery date forces the margin to now, so the start-now branch is
                // taken.
                if (!minDate.HasValue || minDate == DateTime.MinValue) minDateMargin = DateTime.Now;
                // If the margin is not in the future, the batch starts now and ends at the
                // delivery date. For example, a delivery 2 days away with Cycle 3 puts the margin
                // a day in the past, so this branch runs.
                if (minDateMargin <= DateTime.Now)
                {
                    startTime = DateTime.Now;
                    endTime = minDate.Value;
                }
                else
                {
                    // Otherwise the start is Cycle days before delivery and keeps the delivery
                    // date's time of day; in the 10-day, Cycle 3 example it is 7 days away, and
                    // the end is the delivery date.
                    startTime = minDate.Value.AddDays(-solutionConfigSingle.Cycle);
                    if (batchSettingDto != null && batchSettingDto.IsBatchTimeUseWorkingCalendar)
                    {
                        // This repeats the calendar-based margin above, so the start equals
                        // minDateMargin in this case.
                        startTime = (await _calendarAppService.GetCurrentCalendarDateAsync(new Fentavan.BasicSetup.Calendars.GetRangeCalendarsInput { StarDate = minDate, Days = -solutionConfigSingle.MinCycle })).Date;
                    }
                    endTime = minDate.Value;
                }
            }
            #endregion
            //获取排版默认前后缀
            var solutionConfigs1 = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput { SolutionConfigCode = productionSolutionViewModel.SolutionConfigCode });
            // The config is read a second time only for its prefix; with no config the prefix
            // stays empty.
            var solutionConfigSingle1 = solutionConfigs1.Items.ToList().FirstOrDefault();
            var solutionPreffix = string.Empty;
            if (solutionConfigSingle1 != null)
            {
                solutionPreffix = solutionConfigSingle1.SolutionPreSuffix;
            }
            Dictionary<string, List<DateTime>> dirProductionBatchDateTime = new Dictionary<string, List<DateTime>>();
            // The window is keyed by the solution config code as a two-item list, with the start
            // at index 0 and the end at index 1.
            dirProductionBatchDateTime.Add(productionSolutionViewModel.SolutionConfigCode, new List<DateTime>() { startTime, endTime });
            var createProductionBatchInput = new CreateProductionBatchInput()
            {
                SolutionNo = productionSolutionViewModel.SolutionNo,
                ProductionBatchDateTime = dirProductionBatchDateTime,
                RoutingSplit = routingSplit,
                SolutionPreffix = solutionPreffix,
                IsCreateOptimizeQueue = isCreateOptimizeQueue,
                IsCreateOrderPoolByFactory = isCreateOrderPoolByFactory
            };
            // The optimize flag is set only for solutions whose status is Optimized.
            if (productionSolutionViewModel.SolutionStatus == Fentavan.ProductionScheduling.ProductionSolutions.SolutionStatusType.Optimized)
            {
                createProductionBatchInput.isOptimize = true;
            }
            // Line matching needs both the setting and a given line. In that case the batch input
            // only supplies values, and no batch is created here.
            if (batchSettingDto != null && batchSettingDto.IsMatchProductionLine && productionLineViewModel != null)
            {
                var solutionParts = await _productionSolutionDetailPartAppService.GetProductionSolutionDetailPartsBySolutionNoAsync(productionSolutionViewModel.SolutionNo);
                var solutionMetals =  await _productionSolutionDetailMetalAppService.GetSolutionDetailMetalsAsync(new GetProductionSolutionDetailMetalsInput
                {
                    SolutionNo = productionSolutionViewModel.SolutionNo
                });
                var updateProductionLineInput = new UpdateProductionLineInput
                {
                    connector = createProductionBatchInput.RoutingSplit,
                    IsCreateOptimizeQueue = createProductionBatchInput.IsCreateOptimizeQueue,
                    IsOptimize = createProductionBatchInput.isOptimize,
                    ProductionBatchDateTime = createProductionBatchInput.ProductionBatchDateTime,
                    ProductionLine = productionLineViewModel.ProductLine,
                    ProductionLineId = productionLineViewModel.Id,
                    SolutionNo = createProductionBatchInput.SolutionNo,
                    SolutionPreffix = createProductionBatchInput.SolutionPreffix,
                    IsCreateOrderPoolByFactory = createProductionBatchInput.IsCreateOrderPoolByFactory,
                    OrderItemDetailIds = new List<Guid>()
                };
                // Part detail ids are added first, then metal detail ids; each OrderItemDetailId
                // must have a value, since .Value is read directly.
                solutionParts.ForEach(d => { updateProductionLineInput.OrderItemDetailIds.Add(d.OrderItemDetailId.Value); });
                solutionMetals.ForEach(d => { updateProductionLineInput.OrderItemDetailIds.Add(d.OrderItemDetailId.Value); });
                await _orderItemDetailAppService.UpdateProductionLineAsync(updateProductionLineInput);
            }
            else
            {
                // Without line matching, the assembled input goes straight to batch creation; on
                // both paths, completion events then run for the collected order ids.
                await _productionBatchAppService.CeateProductionBatchAsync(createProductionBatchInput);
            }

            //处理批次下所有订单是否产生完成事件,订单批次排产整体处理方法
            await _productionBatchAppService.DealProductionBatchOrderCompleteGeneratesEventAsync(new GeneralParametersInput()
            {
                StringInputs = orderIds
            });
        }
    }
}
