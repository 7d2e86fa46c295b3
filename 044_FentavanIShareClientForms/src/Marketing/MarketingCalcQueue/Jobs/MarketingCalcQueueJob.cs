/*
 * Works through the marketing rebate calculation queue for this client's address. Execute takes
 * every service and the DevExpress grid from the job data map, then MarketingCalcQueueAsync
 * dequeues entries one at a time until none are left or the trigger is paused. For each entry it
 * loads the sales order's quote-type results and orders, and runs order-level rules per order
 * before it runs sales-order-level rules over all the orders. Each rule's expression is tested as
 * a grid filter string, rules are chained through rule maps, matched to threshold ladders and
 * capped by upper limits, and the results replace the stored ones. Failures mark the entry through
 * MoveToExceptQueue.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Fentavan.SalesOrder.MarketingCalcQueues;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;
using Fentavan.SplitOrder.MarketingRebateDetailQteMaps;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebateMaps;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.MarketingRebateSuppliers;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingCalcQueue.Jobs
{
    /// <summary>
    /// Quartz will not start a second execution of this job while one is still running, so two runs
    /// never dequeue and process entries at the same time.
    /// </summary>
    [DisallowConcurrentExecution]
    public class MarketingCalcQueueJob : IJob
    {
        /// <summary>
        /// All these fields are filled at the start of Execute from the job data map and then used
        /// by the calculation. Each run therefore works with whatever instances the scheduler setup
        /// stored under these keys.
        /// </summary>
        private ILocalizationConfiguration L;
        private IMarketingCalcQueuesAppService _marketingCalcQueuesAppService;
        private IApplicationConfigurationProvider _applicationConfigurationProvider;
        private ILogFile _logFile;
        private IObjectMapper _objectMapper;
        private ISalesOrderAppService _salesOrderAppService;
        private IMarketingRebatesAppService _marketingRebatesAppService;
        private IMarketingRebateSuppliersAppService _marketingRebateSuppliersAppService;
        private IMarketingRebateMapsAppService _marketingRebateMapsAppService;
        private IMarketingRebateDetailsAppService _marketingRebateDetailsAppService;
        private IOrderAppService _orderAppService;
        private IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private IMarketingRebateDetailLaddersAppService _marketingRebateDetailLaddersAppService;
        private IMarketingRebateDetailQteMapsAppService _marketingRebateDetailQteMapsAppService;
        private IMarketingRebateResultsAppService _marketingRebateResultsAppService;
        private string _handler;
        private string _ipAddress;
        private GridControl _gridCtrl;
        private GridView _gridView;

        /// <summary>
        /// Each value is looked up by a fixed key string and cast to its interface or control type.
        /// A value stored under a key with a different type throws InvalidCastException here,
        /// before any queue entry is touched. The keys must match the names used where the job data
        /// map is built.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            L = (ILocalizationConfiguration)context.MergedJobDataMap["L"];
            _marketingCalcQueuesAppService = (IMarketingCalcQueuesAppService)context.MergedJobDataMap["_marketingCalcQueuesAppService"];
            _applicationConfigurationProvider = (IApplicationConfigurationProvider)context.MergedJobDataMap["_applicationConfigurationProvider"];
            _handler = (string)context.MergedJobDataMap["_handler"];
            _ipAddress = (string)context.MergedJobDataMap["_ipAddress"];
            _logFile = (ILogFile)context.MergedJobDataMap["_logFile"];
            _objectMapper = (IObjectMapper)context.MergedJobDataMap["_objectMapper"];
            _salesOrderAppService = (ISalesOrderAppService)context.MergedJobDataMap["_salesOrderAppService"];
            _marketingRebatesAppService = (IMarketingRebatesAppService)context.MergedJobDataMap["_marketingRebatesAppService"];
            _marketingRebateSuppliersAppService = (IMarketingRebateSuppliersAppService)context.MergedJobDataMap["_marketingRebateSuppliersAppService"];
            _marketingRebateMapsAppService = (IMarketingRebateMapsAppService)context.MergedJobDataMap["_marketingRebateMapsAppService"];
            _marketingRebateDetailsAppService = (IMarketingRebateDetailsAppService)context.MergedJobDataMap["_marketingRebateDetailsAppService"];
            _orderAppService = (IOrderAppService)context.MergedJobDataMap["_orderAppService"];
            _quoteTypeResultsAppService = (IQuoteTypeResultsAppService)context.MergedJobDataMap["_quoteTypeResultsAppService"];
            _marketingRebateDetailLaddersAppService = (IMarketingRebateDetailLaddersAppService)context.MergedJobDataMap["_marketingRebateDetailLaddersAppService"];
            _marketingRebateDetailQteMapsAppService = (IMarketingRebateDetailQteMapsAppService)context.MergedJobDataMap["_marketingRebateDetailQteMapsAppService"];
            _marketingRebateResultsAppService = (IMarketingRebateResultsAppService)context.MergedJobDataMap["_marketingRebateResultsAppService"];
            _gridCtrl = (GridControl)context.MergedJobDataMap["_gridCtrl"];
            _gridView = (GridView)context.MergedJobDataMap["_gridView"];

            await MarketingCalcQueueAsync(context);
        }

        /// <summary>
        /// Takes each queue entry through lookup, calculation, saving and cleanup. The grid control
        /// and its view are shared state: every rule test first sets the grid's data source and
        /// then the view's filter string, so those two steps must stay in that order.
        /// </summary>
        private async Task MarketingCalcQueueAsync(IJobExecutionContext context)
        {
            // Multiplier used for ByFixed rebates. With a value of 1, the rule's or ladder's value
            // is itself the amount; for other types the amount is used as the multiplier instead.
            int chfb = 1;
            _logFile.WriteJobsFile("开始计算返利", true);

            // The first dequeue happens before any rule data is loaded, so an empty queue ends the
            // run without the six list calls below.
            MarketingCalcQueueDto queueDto = await _marketingCalcQueuesAppService.DequeueAsync(_ipAddress);
            if (queueDto == null)
            {
                _logFile.WriteJobsFile("结束计算返利,返利队列没有空闲数据", true);
                return;
            }

            // Rules, details, suppliers, maps, element maps and ladders are loaded once per run
            // and reused for every queue entry. A rule enabled or edited during the run is not
            // seen until the next run. Active rules are those enabled whose start time is at or
            // before the current time and whose end time is at or after it, with the time captured
            // once.
            var rebateDtos = (await _marketingRebatesAppService.GetListAsync(new GetMarketingRebatesInput())).Items.ToList();
            var now = DateTime.Now;
            rebateDtos = rebateDtos.FindAll(x => x.IsEnable == true && x.StartTime <= now && x.EndTime >= now);
            var totalRebateDtlDtos = (await _marketingRebateDetailsAppService.GetItemListAsync(new GetMarketingRebateDetailsInput())).Items.ToList();
            var supplierDtos = (await _marketingRebateSuppliersAppService.GetListAsync(new GetMarketingRebateSuppliersInput())).Items.ToList();
            var mapDtos = (await _marketingRebateMapsAppService.GetListAsync(new GetMarketingRebateMapsInput())).Items.ToList();
            var dtlQteMapDtos = (await _marketingRebateDetailQteMapsAppService.GetListAsync(new GetMarketingRebateDetailQteMapsInput())).Items.ToList();
            var dtlLadderDtos = (await _marketingRebateDetailLaddersAppService.GetListAsync(new GetMarketingRebateDetailLaddersInput())).Items.ToList();

            // Each pass handles the current entry and then dequeues the next one at the bottom, so
            // the loop ends when the service returns null.
            while (queueDto != null)
            {

                // The pause check runs before each entry. When the trigger is paused, the entry
                // just dequeued is neither calculated nor deleted by this run.
                if (await context.Scheduler.GetTriggerState(context.Trigger.Key) == TriggerState.Paused) break;

                _logFile.WriteJobsFile("计算销售单返利：" + queueDto.SalesOrderId, true);
                var salesOrderDto = await _salesOrderAppService.GetSalesOrderBySalesOrderNoAsync(queueDto.SalesOrderId);
                bool isSuccess = false;
                if (salesOrderDto == null)
                {
                    await MoveToExceptQueue(queueDto, string.Format("销售单{0}不存在", queueDto.SalesOrderId));
                }
                else
                {
                    // Every quote-type result of the sales order is fetched. Each one carries an
                    // OrderId and an optional JSON field with per-element amounts.
                    var qtrDtos = (await _quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput()
                    {
                        SalesOrderNo = queueDto.SalesOrderId,
                    })).Items.ToList();
                    var qtrOrderDtos = await _orderAppService.GetBySalesOrderNoToListOrderAsync(new List<string> { queueDto.SalesOrderId });
                    var qtrOrderIds = qtrDtos.Select(x => x.OrderId).ToList();
                    // Keeps only the orders that have at least one quote-type result. An order
                    // with no result never reaches the rule passes. If none remain, the try block
                    // is skipped and the previous stored results stay as they are.
                    qtrOrderDtos.RemoveAll(x => qtrOrderIds.FindIndex(id => id == x.OrderId) == -1);
                    if (qtrOrderDtos.Count > 0)
                    {
                        var expDtos = new List<MarketingMapExpDto>();
                        foreach (var x in qtrOrderDtos)
                        {
                            // Each order becomes a MarketingMapExpDto row. These rows are what the
                            // rule expressions filter on through the grid.
                            var orderExpDto = _objectMapper.Map<OrderDto, MarketingMapExpDto>(x);
                            expDtos.Add(orderExpDto);
                        }
                        var orderIds = expDtos.Select(x => x.OrderId).ToList();
                        // Everything from here to the save sits inside one try, including JSON
                        // parsing of the extra fields. Any exception from a rule, a parse or the
                        // save sends the entry to the exception path instead of stopping the job.
                        try
                        {
                            var mrrDtos = new List<MarketingRebateResultCreateDto>();
                            #region Gird返利计算 订单等级

                            // Order-level rules run from the highest PriorityIndex down, and a
                            // missing index counts as 0. OrderByDescending is stable, so rules
                            // with equal priority keep their loaded order.
                            var gridRebateDtos = rebateDtos.FindAll(x => x.OrderLevel == RebateLevel.Order).OrderByDescending(x => x.PriorityIndex ?? 0).ToList();
                            foreach (var orderId in orderIds)
                            {
                                var currQtrDtos = qtrDtos.FindAll(x => x.OrderId == orderId);
                                // The grid holds only the current order's rows while the
                                // order-level rules are tested. A rule's expression therefore
                                // decides per order whether the rule applies to that order.
                                _gridCtrl.DataSource = expDtos.FindAll(x => x.OrderId == orderId);                                
                                // These three values form the chain state for one order. They are
                                // reset for each order, so a chain built for one order never
                                // limits the rules of the next.
                                List<Guid?> gridRebateIds = null;
                                UpperLimitType? gridUpper = null;
                                RebateType? gridType = null;
                                foreach (var rebateDto in gridRebateDtos)
                                {
                                    #region 返利计算
                                    // Before any rule has applied to this order, every rule is
                                    // tried. After one applies, only rule ids in the mapped list
                                    // are tried, and the rest are skipped.
                                    if (gridRebateIds == null || gridRebateIds.FindIndex(x => x == rebateDto.Id) != -1)
                                    {
                                        IList<MarketingMapExpDto> filteredDtos;
                                        if (!string.IsNullOrWhiteSpace(rebateDto.MapExp))
                                        {
                                            // The filter expression is applied through the
                                            // DevExpress view, so its syntax is that of a
                                            // DevExpress filter string. The rows it returns are
                                            // copied into a typed list.
                                            _gridView.ActiveFilterString = rebateDto.MapExp;
                                            filteredDtos = _gridView.DataController.GetAllFilteredAndSortedRows().Cast<MarketingMapExpDto>().ToList();
                                        }
                                        else
                                        {
                                            // An empty expression means no filtering. The full
                                            // data source list is taken as the matching rows, even
                                            // though the view may still hold the filter string of
                                            // an earlier rule.
                                            filteredDtos = _gridView.DataSource as List<MarketingMapExpDto>;
                                        }

                                        // A rule whose filter leaves no rows is skipped
                                        // completely. It neither adds results nor changes the
                                        // chain state, so the next rule in priority order is still
                                        // open.
                                        if (filteredDtos != null && filteredDtos.Count != 0)
                                        {
                                            // At order level all details of the rule are used,
                                            // whatever their RebateDtlType. The sales-order pass,
                                            // by contrast, keeps only Total details.
                                            var rebateDtlDtos = totalRebateDtlDtos.FindAll(x => x.MarketingRebateId == rebateDto.Id);
                                            foreach (var qtrDto in currQtrDtos)
                                            {
                                                // A quote-type result with blank extra fields is
                                                // skipped for this rule. That includes details
                                                // without element mappings, which would otherwise
                                                // use the whole quotation price.
                                                if (!string.IsNullOrWhiteSpace(qtrDto.QuoteResultExtraFields))
                                                {
                                                    // Parsed once per quote-type result and rule. A
                                                    // malformed or null JSON value throws, and the catch
                                                    // below handles it.
                                                    var mktDtos = GetMarketingQuoteTypeResult(qtrDto.QuoteResultExtraFields);
                                                    foreach (var rebateDtlDto in rebateDtlDtos)
                                                    {
                                                        // Ladders are ordered by RebateValue, highest first,
                                                        // and the first whose threshold is reached is
                                                        // chosen. For ladders (1000, 0.05) and (500, 0.03)
                                                        // and an amount of 800, the 0.05 step fails its
                                                        // threshold and 0.03 is picked.
                                                        var dtlLadderDtosCache = dtlLadderDtos.FindAll(x => x.MarketingRebateDtlId == rebateDtlDto.Id).OrderByDescending(x => x.RebateValue).ToList();
                                                        var dtlQteMapDtosCache = dtlQteMapDtos.FindAll(x => x.MarketingRebateDtlId == rebateDtlDto.Id);
                                                        // A detail mapped to quote-type elements is measured
                                                        // per element against that element's SumPrice. An
                                                        // unmapped detail is measured against the whole
                                                        // QuotationTypePrice further down.
                                                        if (dtlQteMapDtosCache.Count > 0)
                                                        {
                                                            foreach (var item in mktDtos)
                                                            {
                                                                if (dtlQteMapDtosCache.FindIndex(x => x.QuoteTypeElementId == item.QuoteTypeElementId) != -1)
                                                                {
                                                                    // Each element id of the parsed rows is checked
                                                                    // against the detail's element mappings. The first
                                                                    // mapped element that reaches a ladder threshold
                                                                    // gives the result.
                                                                    var dynDtlLadderDto = dtlLadderDtosCache.FirstOrDefault(x => x.RebateThreshold <= item.SumPrice);
                                                                    if (dynDtlLadderDto != null)
                                                                    {
                                                                        var mrrCreateDto = new MarketingRebateResultCreateDto()
                                                                        {
                                                                            MarketingRebateId = rebateDto.Id,
                                                                            MarketingRebateDtlId = rebateDtlDto.Id,
                                                                            ResultLevel = dtlQteMapDtosCache.Count > 0 ? RebateLevel.QuoteTypeElement : RebateLevel.Order,
                                                                            SalesOrderId = qtrDto.SalesOrderNo,
                                                                            OrderId = qtrDto.OrderId,
                                                                            QuoteTypeResultId = qtrDto.Id,
                                                                            QuoteTypeElementId = item.QuoteTypeElementId,
                                                                            RebateThreshold = dynDtlLadderDto.RebateThreshold,
                                                                            RebateType = dynDtlLadderDto.RebateType,
                                                                            RebateValue = dynDtlLadderDto.RebateValue,
                                                                            Rebate = dynDtlLadderDto.RebateValue * (dynDtlLadderDto.RebateType == RebateType.ByFixed ? decimal.One : item.SumPrice),
                                                                        };
                                                                        mrrDtos.Add(mrrCreateDto);
                                                                        // Leaves the element loop only, so a mapped detail
                                                                        // adds at most one result per quote-type result. The
                                                                        // continue then moves on to the next detail.
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                            // A mapped detail never falls back to the
                                                            // whole-price ladder, even when none of its elements
                                                            // matched.
                                                            continue;
                                                        }
                                                        // The same ladder choice as for elements, but
                                                        // against the quote-type result's full
                                                        // QuotationTypePrice.
                                                        var ladderDto = dtlLadderDtosCache.FirstOrDefault(x => x.RebateThreshold <= qtrDto.QuotationTypePrice);
                                                        if (ladderDto != null)
                                                        {
                                                            var mrrCreateDto = new MarketingRebateResultCreateDto()
                                                            {
                                                                MarketingRebateId = rebateDto.Id,
                                                                MarketingRebateDtlId = rebateDtlDto.Id,
                                                                ResultLevel = dtlQteMapDtosCache.Count > 0 ? RebateLevel.QuoteTypeElement : RebateLevel.Order,
                                                                SalesOrderId = qtrDto.SalesOrderNo,
                                                                OrderId = qtrDto.OrderId,
                                                                QuoteTypeResultId = qtrDto.Id,
                                                                QuoteTypeElementId = null,
                                                                RebateThreshold = ladderDto.RebateThreshold,
                                                                RebateType = ladderDto.RebateType,
                                                                RebateValue = ladderDto.RebateValue,
                                                                Rebate = ladderDto.RebateValue * (ladderDto.RebateType == RebateType.ByFixed ? decimal.One : qtrDto.QuotationTypePrice),
                                                            };
                                                            mrrDtos.Add(mrrCreateDto);
                                                            // Leaves the detail loop. The first unmapped detail
                                                            // that reaches a threshold is the last detail looked
                                                            // at for this quote-type result under this rule.
                                                            break;
                                                        }
                                                    }
                                                }

                                            }

                                            // The upper-limit type and rebate type come from the
                                            // first rule that applied to this order. They then
                                            // stay fixed for the rest of the chain, while each
                                            // later rule still supplies its own RebateValue.
                                            if (gridRebateIds == null)
                                            {
                                                gridUpper = rebateDto.UpperLimitType;
                                                gridType = rebateDto.RebateType;
                                            }
                                            if (gridUpper != UpperLimitType.None)
                                            {
                                                decimal? upperRebate;
                                                if (gridUpper == UpperLimitType.Category)
                                                {
                                                    // Category compares the largest sum per rule. For
                                                    // example, rule A with 30 and 40 and rule B with 50
                                                    // gives 70. Otherwise the total of all this order's
                                                    // results is used, which gives 120.
                                                    upperRebate = mrrDtos.FindAll(x => x.OrderId == orderId).GroupBy(x => x.MarketingRebateId).Select(g => new { Key = g.Key, Rebate = g.Sum(item => item.Rebate) }).Max(x => x.Rebate);
                                                }
                                                else
                                                {
                                                    upperRebate = mrrDtos.FindAll(x => x.OrderId == orderId).Sum(x => x.Rebate);
                                                }
                                                // For ByFixed the limit is the rule's value, so a
                                                // value of 100 against 120 accumulated caps at 100.
                                                // Otherwise it is the value times the accumulated
                                                // amount, so 0.1 of 120 gives a limit of 12.
                                                decimal? higher = rebateDto.RebateValue * (gridType == RebateType.ByFixed ? chfb : upperRebate);

                                                // 超过上限
                                                if (upperRebate >= higher)
                                                {
                                                    // All of this order's results are replaced by one
                                                    // fixed entry equal to the limit. It has no OrderId,
                                                    // so later orders' RemoveAll and sums do not touch
                                                    // it.
                                                    mrrDtos.RemoveAll(x => x.OrderId == orderId);
                                                    mrrDtos.Add(new MarketingRebateResultCreateDto()
                                                    {
                                                        MarketingRebateId = rebateDto.Id,
                                                        MarketingRebateDtlId = null,
                                                        ResultLevel = RebateLevel.Order,
                                                        SalesOrderId = queueDto.SalesOrderId,
                                                        OrderId = null,
                                                        QuoteTypeResultId = null,
                                                        QuoteTypeElementId = null,
                                                        RebateThreshold = higher,
                                                        RebateType = RebateType.ByFixed,
                                                        RebateValue = higher,
                                                        Rebate = higher,
                                                    });
                                                    // After a cap no further rule is tried for this
                                                    // order.
                                                    break;
                                                }
                                            }
                                            // The next rules allowed are the map entries of this
                                            // rule whose reverse pairing does not exist. The list
                                            // holds the mapped rule ids, and later
                                            // rules are compared against it by their rule Id.
                                            gridRebateIds = mapDtos.FindAll(a => a.MarketingRebateId == rebateDto.Id && mapDtos.FindIndex(b => a.MarketingRebateId == b.MapMarketingRebateId && a.MapMarketingRebateId == b.MarketingRebateId) == -1).Select(x => x.MapMarketingRebateId).ToList();
                                            // A rule with no usable map targets ends the chain, so
                                            // no lower-priority rule applies to this order.
                                            if (gridRebateIds.Count == 0) break;
                                        }
                                    }
                                    #endregion
                                }

                            }

                            #endregion

                            #region Gird返利计算 销售单等级

                            // The sales-order pass uses Total-level rules in the same priority
                            // order. Its chain state is built once for the whole sales order.
                            var gridSalesRebateDtos = rebateDtos.FindAll(x => x.OrderLevel == RebateLevel.Total).OrderByDescending(x => x.PriorityIndex ?? 0).ToList();
                            // All orders of the sales order are now in the grid. A rule applies if
                            // its expression keeps at least one of these rows.
                            _gridCtrl.DataSource = expDtos;
                            List<Guid?> gridSalesRebateIds = null;
                            UpperLimitType? gridSalesUpper = null;
                            RebateType? gridSalesType = null;
                            foreach (var rebateDto in gridSalesRebateDtos)
                            {
                                #region 返利计算
                                if (gridSalesRebateIds == null || gridSalesRebateIds.FindIndex(x => x == rebateDto.Id) != -1)
                                {
                                    IList<MarketingMapExpDto> filteredDtos;
                                    if (!string.IsNullOrWhiteSpace(rebateDto.MapExp))
                                    {
                                        _gridView.ActiveFilterString = rebateDto.MapExp;
                                        filteredDtos = _gridView.DataController.GetAllFilteredAndSortedRows().Cast<MarketingMapExpDto>().ToList();
                                    }
                                    else
                                    {
                                        filteredDtos = _gridView.DataSource as List<MarketingMapExpDto>;
                                    }
                                    if (filteredDtos != null && filteredDtos.Count != 0)
                                    {
                                        var rebateDtlDtos = totalRebateDtlDtos.FindAll(x => x.MarketingRebateId == rebateDto.Id && x.RebateDtlType == RebateDtlType.Total);
                                        // The threshold amount is the sum over every quote-type
                                        // result fetched for the sales order. Only this one figure
                                        // is compared, and per-element amounts play no part.
                                        var quotationTypePrice = qtrDtos.Sum(x => x.QuotationTypePrice);
                                        foreach (var rebateDtlDto in rebateDtlDtos)
                                        {
                                            // Same ladder choice as at order level, highest
                                            // RebateValue first among the reached thresholds. The
                                            // break below keeps only the first detail that reaches
                                            // a ladder.
                                            var ladderDto = dtlLadderDtos.FindAll(x => x.MarketingRebateDtlId == rebateDtlDto.Id).
                                                OrderByDescending(x => x.RebateValue).ToList().FirstOrDefault(x => x.RebateThreshold <= quotationTypePrice);
                                            if (ladderDto != null)
                                            {
                                                var mrrCreateDto = new MarketingRebateResultCreateDto()
                                                {
                                                    MarketingRebateId = rebateDto.Id,
                                                    MarketingRebateDtlId = rebateDtlDto.Id,
                                                    ResultLevel = RebateLevel.Total,
                                                    SalesOrderId = queueDto.SalesOrderId,
                                                    OrderId = null,
                                                    QuoteTypeResultId = null,
                                                    QuoteTypeElementId = null,
                                                    RebateThreshold = ladderDto.RebateThreshold,
                                                    RebateType = ladderDto.RebateType,
                                                    RebateValue = ladderDto.RebateValue,
                                                };
                                                var value = ladderDto.RebateValue;
                                                // ByFixed gives the ladder value itself, for example
                                                // 200. Otherwise it is the rate times the summed
                                                // price, so 0.01 on 50000 gives 500.
                                                mrrCreateDto.Rebate = value * (ladderDto.RebateType == RebateType.ByFixed ? chfb : quotationTypePrice);
                                                mrrDtos.Add(mrrCreateDto);
                                                break;
                                            }
                                        }
                                        // As at order level, the first rule that applied fixes the
                                        // upper-limit type and rebate type for the chain.
                                        if (gridSalesRebateIds == null)
                                        {
                                            gridSalesUpper = rebateDto.UpperLimitType;
                                            gridSalesType = rebateDto.RebateType;
                                        }
                                        if (gridSalesUpper != UpperLimitType.None)
                                        {
                                            decimal? upperRebate;
                                            if (gridSalesUpper == UpperLimitType.Category)
                                            {
                                                // These figures cover every collected result,
                                                // including order-level ones and any capped order
                                                // entries. The limit therefore applies to the sales
                                                // order as a whole.
                                                upperRebate = mrrDtos.GroupBy(x => x.MarketingRebateId).Select(g => new { Key = g.Key, Rebate = g.Sum(item => item.Rebate) }).Max(x => x.Rebate);
                                            }
                                            else
                                            {
                                                upperRebate = mrrDtos.Sum(x => x.Rebate);
                                            }
                                            decimal? higher = rebateDto.RebateValue * (gridSalesType == RebateType.ByFixed ? chfb : upperRebate);
                                            // 超过上限
                                            if (upperRebate >= higher)
                                            {
                                                // Every result collected so far, from both passes,
                                                // is dropped. The single capped entry becomes the
                                                // only result for this sales order.
                                                mrrDtos.Clear();
                                                mrrDtos.Add(new MarketingRebateResultCreateDto()
                                                {
                                                    MarketingRebateId = rebateDto.Id,
                                                    MarketingRebateDtlId = null,
                                                    ResultLevel = RebateLevel.Order,
                                                    SalesOrderId = queueDto.SalesOrderId,
                                                    OrderId = null,
                                                    QuoteTypeResultId = null,
                                                    QuoteTypeElementId = null,
                                                    RebateThreshold = higher,
                                                    RebateType = RebateType.ByFixed,
                                                    RebateValue = higher,
                                                    Rebate = higher,
                                                });

                                                break;
                                            }
                                        }
                                        gridSalesRebateIds = mapDtos.FindAll(a => a.MarketingRebateId == rebateDto.Id && mapDtos.FindIndex(b => a.MarketingRebateId == b.MapMarketingRebateId && a.MapMarketingRebateId == b.MarketingRebateId) == -1).Select(x => x.MapMarketingRebateId).ToList();
                                        if (gridSalesRebateIds.Count == 0) break;
                                    }
                                }
                                #endregion

                            }

                            #endregion

                            // isSuccess is set before the writes. If the delete or insert throws,
                            // the catch sets it back to false.
                            isSuccess = true;
                            // Old results are deleted before the new list is inserted, so a
                            // recalculation replaces earlier results rather than adding to them. A
                            // list with no entries leaves the sales order with no results.
                            await _marketingRebateResultsAppService.DeleteBySalesOrderIdAsync(queueDto.SalesOrderId);
                            await _marketingRebateResultsAppService.InsertManyAsync(mrrDtos);
                        }
                        catch (Exception ex)
                        {
                            // Only the exception message is kept, both in the log and on the queue
                            // entry. The stack trace is not recorded.
                            _logFile.WriteJobsFile(string.Format("计算{0}返利时发生错误,错误详情:{1}", queueDto.SalesOrderId, ex.Message), true);
                            isSuccess = false;
                            await MoveToExceptQueue(queueDto, ex.Message);
                            // The failure is reported at once here. The call after the try block
                            // then reports isSuccess, which is false on this path.
                            await _salesOrderAppService.PushRebateCalculationJobAsync(queueDto.SalesOrderId, false);
                        }

                    }
                    // Reached for every found sales order, including one with no matching orders.
                    // In that case isSuccess is still false.
                    await _salesOrderAppService.PushRebateCalculationJobAsync(queueDto.SalesOrderId, isSuccess);
                    // A failed entry is kept, marked as an exception. A missing sales order skips
                    // this line, so its entry stays in place, marked as an exception.
                    if (isSuccess || qtrOrderDtos.Count == 0) await _marketingCalcQueuesAppService.DeleteAsync(queueDto.Id);
                }
                // The next entry is fetched before the pause check at the top of the loop. This
                // repeats until the service returns null.
                queueDto = await _marketingCalcQueuesAppService.DequeueAsync(_ipAddress);
            }
            _logFile.WriteJobsFile("结束计算返利", true);
        }


        /// <summary>
        /// Marks a queue entry as failed. The message is stored on the entry and the IP address is
        /// overwritten, so the entry no longer carries this client's address. The change is saved
        /// through the update service, and the entry is not deleted.
        /// </summary>
        private async Task MoveToExceptQueue(MarketingCalcQueueDto queueDto, string msg)
        {
            queueDto.IpAddress = "0.0.0.0";
            // Messages longer than 1000 characters are cut to their first 1000. Shorter ones are
            // stored unchanged.
            queueDto.ExceptMessage = msg.Length > 1000 ? msg.Substring(0, 1000) : msg;
            // The object mapper copies the modified entry into an update DTO, so the new IpAddress
            // and ExceptMessage reach the service call.
            var updateDto = _objectMapper.Map<MarketingCalcQueueDto, MarketingCalcQueueUpdateDto>(queueDto);
            await _marketingCalcQueuesAppService.UpdateAsync(queueDto.Id, updateDto);
        }

        /// <summary>
        /// Reads a JSON array of objects into a DataTable, then makes one DTO per row. A missing
        /// SumPrice column gives 0, and a missing QuoteTypeElementId column gives null. Column
        /// types are inferred when the JSON is read, so a number such as 12.5 arrives as a
        /// non-decimal type and is converted by GetDrValue.
        /// </summary>
        public List<MarketingQuoteTypeResultDto> GetMarketingQuoteTypeResult(string quoteResultExtraFields)
        {
            List<MarketingQuoteTypeResultDto> dtos = new List<MarketingQuoteTypeResultDto>();
            // A JSON text that is not an array of objects makes this call throw. A JSON null gives
            // a null table, and reading its Rows then throws. Either way the caller's try block
            // catches it.
            DataTable dtAnalysisResult = JsonConvert.DeserializeObject<DataTable>(quoteResultExtraFields);
            foreach (DataRow dr in dtAnalysisResult.Rows)
            {
                dtos.Add(new MarketingQuoteTypeResultDto()
                {
                    SumPrice = GetDrValue<decimal>(dtAnalysisResult, dr, "SumPrice", 0),
                    QuoteTypeElementId = GetDrValue<Guid?>(dtAnalysisResult, dr, "QuoteTypeElementId", null),
                });
            }
            return dtos;
        }

        /// <summary>
        /// Converts the stored value to T, so a DBNull value throws.
        /// </summary>
        public T GetDrValue<T>(DataTable dt, DataRow dr, string fieldName, T defaultValue)
        {
            // Only the table's columns are checked. A present column always goes through
            // conversion, and the default is used only when the column is absent.
            if (dt.Columns.Contains(fieldName))
            {
                var value = dr[fieldName];
                // A value already of type T is returned unchanged. A boxed Guid also matches T =
                // Guid?, so no parsing is needed then.
                if (value is T typed) return typed;
                // For a nullable T the conversion targets the underlying type. For example, Guid?
                // becomes Guid, and decimal stays decimal.
                var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                // Guid values are parsed from their string form, because Convert.ChangeType cannot
                // produce a Guid. Other types go through Convert.ChangeType, so a double 12.5
                // becomes the decimal 12.5.
                return (T)(type == typeof(Guid) ? (object)Guid.Parse(value.ToString()) : Convert.ChangeType(value, type));
            }
            else
            {
                return defaultValue;
            }
        }
    }
}
