/*
 * Builds the data for the production scheduling screens by loading production solutions and their
 * capacity statistics from application services, then mapping the DTOs into view models with the
 * ABP object mapper. There are two parallel paths, one for ordinary order solutions and one for
 * engineering order solutions. Each path first loads the solutions, then collects their solution
 * numbers, then asks for capacity statistics for those numbers. Date bounds are normalized before
 * each query, and the GetSolutionsForScheduling variants write the normalized bounds back into the
 * caller's input object. Beyond the injected services the class holds no state, so its public
 * methods can be called in any order.
 */
using Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using Fentavan.IShare.Client.Core.Extensions.DateTimeConvert;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// ITransientDependency makes ABP's conventional registration give this service a transient
    /// lifetime, so each resolve gets a new instance with its own references to the injected
    /// services.
    /// </summary>
    public class PorductionShedulingService : IPorductionShedulingService, ITransientDependency
    {
        /// <summary>
        /// Source of ordinary production solutions. It is used both through the paged GetListAsync
        /// query and through the scheduling lookup GetSolutionsForSchedulingAsync.
        /// </summary>
        private readonly IProductionSolutionAppService _productionSolutionAppService;
        private readonly IProductionSolutionCapacityStatisticsAppService _productionSolutionCapacityStatisticsAppService;
        /// <summary>
        /// Engineering-order counterparts of the two services above. Only the methods with Engineer
        /// in their name read these two fields.
        /// </summary>
        private readonly Fentavan.EngineeringOrder.EngineerProductionSolutions.IEngineerProductionSolutionsAppService _engineerProductionSolutionsAppService;
        private readonly Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics.IEngineerProductionSolutionCapacityStatisticsAppService _engineerProductionSolutionCapacityStatisticsAppService;

        /// <summary>
        /// Turns every DTO list returned by the services into its view-model list. Each Map call
        /// relies on a mapping being registered for that DTO and view-model pair.
        /// </summary>
        private readonly IObjectMapper _objectMapper;

        public PorductionShedulingService
            (IProductionSolutionAppService productionSolutionAppService,
            IProductionSolutionCapacityStatisticsAppService productionSolutionCapacityStatisticsAppService,
            IObjectMapper objectMapper, Fentavan.EngineeringOrder.EngineerProductionSolutions.IEngineerProductionSolutionsAppService engineerProductionSolutionsAppService, Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics.IEngineerProductionSolutionCapacityStatisticsAppService engineerProductionSolutionCapacityStatisticsAppService)
        {
            _engineerProductionSolutionsAppService = engineerProductionSolutionsAppService;
            _engineerProductionSolutionCapacityStatisticsAppService = engineerProductionSolutionCapacityStatisticsAppService;
            this._objectMapper = objectMapper;
            this._productionSolutionAppService = productionSolutionAppService;
            _productionSolutionCapacityStatisticsAppService = productionSolutionCapacityStatisticsAppService;
        }

        /*订单排产-显示已排的订单*/
        public async Task<SchedulingResult> GetPruductionSheduling(DateTime? startDate = null, DateTime? endDate = null, string solutionCode = null, List<Guid?> FactoryIds = null)
        {
            // Convert.ToDateTime turns a null start date into DateTime.MinValue. An omitted start
            // therefore leaves the lower bound at the earliest possible value before the
            // ToServeUTC conversion.
            startDate = Convert.ToDateTime(startDate).ToServeUTC();
            // Moves the end bound to one second before the next day, so a whole day is covered
            // only when the input is at midnight. For example, 00:00:00 becomes 23:59:59 on the
            // same day, while 10:00:00 becomes 09:59:59 on the following day. A null end date
            // becomes 23:59:59 on DateTime.MinValue's day.
            endDate = Convert.ToDateTime(endDate).AddDays(1).AddSeconds(-1).ToServeUTC();
            // Requests only solutions in the Create status inside the window that match the
            // configuration code and factories. At most 999 are returned, so any solutions beyond
            // that count are left out of this result.
            var result = await _productionSolutionAppService.GetListAsync(new GetProductionSolutionsInput
            {
                MaxResultCount = 999,
                SolutionProductionDateMin = startDate,//solutionProductionDateMin,查询最小排产时间
                SolutionProductionDateMax = endDate, //solutionProductionDateMax,查询最大排产时间
                SolutionConfigCode = solutionCode,
                SolutionStatus = Fentavan.ProductionScheduling.ProductionSolutions.SolutionStatusType.Create,
                FactoryIds = FactoryIds,
            });
            var SchedulingResult = new SchedulingResult();
            var solutionNos = new List<string>();
            var productionSolutions = result.Items.ToList();
            // The view models and the statistics below are both built from this same list, so the
            // two parts of the result describe the same set of solutions.
            SchedulingResult.productionSolutions = _objectMapper.Map<List<ProductionSolutionDto>, List<ProductionSolutionViewModel>>(productionSolutions);
            // Solution numbers collected here become the filter for the capacity statistics query.
            productionSolutions.ForEach(x =>
            {
                solutionNos.Add(x.SolutionNo);
            });
            var solutionsCapacityStatisticsInput = new GetProductionSolutionCapacityStatisticsInput();
            // When the window holds no solutions, statistics are filtered by solution creation
            // date over the same window instead of by number. Otherwise only the statistics of the
            // loaded solutions are requested.
            if (solutionNos == null || solutionNos.Count == 0)
            {
                solutionsCapacityStatisticsInput.SolutionCreateDateMin = startDate;
                solutionsCapacityStatisticsInput.SolutionCreateDateMax = endDate;
            }
            else
            {
                solutionsCapacityStatisticsInput.SolutionNos = solutionNos;
            }
            var productionSolutionCapacityStatistics = await _productionSolutionCapacityStatisticsAppService.GetSolutionsCapacityStatisticsAsync(solutionsCapacityStatisticsInput);
            SchedulingResult.productionSolutionCapacityStatistics = _objectMapper.Map<List<ProductionSolutionCapacityStatisticDto>, List<ProductionSolutionCapacityStatisticViewModel>>(productionSolutionCapacityStatistics);
            return SchedulingResult;
        }

        /*订单排产-显示已排的订单*/
        public async Task<EngineerSchedulingResult> GetEngineerPruductionSheduling(DateTime? startDate = null, DateTime? endDate = null, string solutionCode = null)
        {
            startDate = Convert.ToDateTime(startDate).ToServeUTC();
            endDate = Convert.ToDateTime(endDate).AddDays(1).AddSeconds(-1).ToServeUTC();
            // Engineering solutions are fetched with production type Initial, with no result cap
            // and no factory filter, unlike the ordinary query above.
            var result = await _engineerProductionSolutionsAppService.GetPruductionShedulingAsync(new GetPruductionShedulingInput
            {
                solutionProductionDateMin = startDate,//solutionProductionDateMin,查询最小排产时间
                solutionProductionDateMax = endDate, //solutionProductionDateMax,查询最大排产时间
                productionType = ProductionType.Initial,
                SolutionCode = solutionCode
            });
            var SchedulingResult = new EngineerSchedulingResult();
            var solutionNos = new List<string>();
            var productionSolutions = result.ToList();
            SchedulingResult.productionSolutions = _objectMapper.Map<List<EngineerProductionSolutionDto>, List<EngineerProductionSolutionViewModel>>(productionSolutions);
            productionSolutions.ForEach(x =>
            {
                solutionNos.Add(x.SolutionNo);
            });

            // Unlike the ordinary path, this one has no date fallback. When no solutions were
            // found, the statistics query still runs, with an empty number list.
            var productionSolutionCapacityStatistics = await _engineerProductionSolutionCapacityStatisticsAppService.GetEngineerSolutionsCapacityStatisticsAsync(new GetEngineerProductionSolutionCapacityStatisticsInput
            {
                SolutionNos = solutionNos
            });
            SchedulingResult.productionSolutionCapacityStatistics = _objectMapper.Map<List<EngineerProductionSolutionCapacityStatisticDto>, List<EngineerProductionSolutionCapacityStatisticViewModel>>(productionSolutionCapacityStatistics);
            return SchedulingResult;
        }
        /// <summary>
        /// 排产统计
        /// </summary>
        /// <param name="SolutionNos"></param>
        /// <returns></returns>
        private async Task<List<ProductionSolutionCapacityStatisticViewModel>> GetProductionSolutionCapacityStatisticViews(List<string> SolutionNos = null)
        {
            // Used by GetSolutionsForSchedulingAsync, which only calls it with a non-empty list of
            // numbers. The default null would be passed straight into the input.
            var productionSolutionCapacityStatistics = await _productionSolutionCapacityStatisticsAppService.GetSolutionsCapacityStatisticsAsync(new GetProductionSolutionCapacityStatisticsInput
            {
                SolutionNos = SolutionNos
            });
            return _objectMapper.Map<List<ProductionSolutionCapacityStatisticDto>, List<ProductionSolutionCapacityStatisticViewModel>>(productionSolutionCapacityStatistics);
        }
        /// <summary>
        /// 排产方案服务get请求
        /// </summary>
        /// <param name="getSolutionsForSchedulingInput"></param>
        /// <returns></returns>
        private async Task<List<ProductionSolutionViewModel>> GetProductionSolutionViews(GetSolutionsForSchedulingInput getSolutionsForSchedulingInput)
        {
            if (getSolutionsForSchedulingInput.solutionProductionDateMin.HasValue)
            {
                getSolutionsForSchedulingInput.solutionProductionDateMin = getSolutionsForSchedulingInput.solutionProductionDateMin;
            }
            if (getSolutionsForSchedulingInput.solutionProductionDateMax.HasValue)
            {
                getSolutionsForSchedulingInput.solutionProductionDateMax = getSolutionsForSchedulingInput.solutionProductionDateMax;
            }
            // Passes the caller's input object unchanged to the scheduling lookup.
            // GetSolutionsForSchedulingAsync has already replaced missing date bounds with
            // DateTime.MinValue before this call.
            var productionSolutions = await _productionSolutionAppService.GetSolutionsForSchedulingAsync(getSolutionsForSchedulingInput);
            return _objectMapper.Map<List<ProductionSolutionDto>, List<ProductionSolutionViewModel>>(productionSolutions);
        }

        private async Task<List<EngineerProductionSolutionViewModel>> GetEngineerProductionSolutionViews(GetSolutionsForSchedulingInput getSolutionsForSchedulingInput)
        {
            if (getSolutionsForSchedulingInput.solutionProductionDateMin.HasValue)
            {
                getSolutionsForSchedulingInput.solutionProductionDateMin = Convert.ToDateTime(getSolutionsForSchedulingInput.solutionProductionDateMin);
            }
            if (getSolutionsForSchedulingInput.solutionProductionDateMax.HasValue)
            {
                getSolutionsForSchedulingInput.solutionProductionDateMax = Convert.ToDateTime(getSolutionsForSchedulingInput.solutionProductionDateMax);
            }
            // Copies the shared scheduling input into the engineer query shape. Only the two dates
            // and the solution code are carried over, and the production type is fixed to Initial,
            // the same as in GetEngineerPruductionSheduling.
            var input = new GetPruductionShedulingInput();
            input.solutionProductionDateMax = getSolutionsForSchedulingInput.solutionProductionDateMax;
            input.solutionProductionDateMin = getSolutionsForSchedulingInput.solutionProductionDateMin;
            input.productionType = ProductionType.Initial;
            input.SolutionCode = getSolutionsForSchedulingInput.solutionCode;
            var productionSolutions = await _engineerProductionSolutionsAppService.GetPruductionShedulingAsync(input);
            return _objectMapper.Map<List<EngineerProductionSolutionDto>, List<EngineerProductionSolutionViewModel>>(productionSolutions);
        }

        /// <summary>
        /// 获取排产方案服务
        /// </summary>
        /// <returns></returns>
        public async Task<SchedulingResult> GetSolutionsForSchedulingAsync(GetSolutionsForSchedulingInput getSolutionsForSchedulingInput)
        {
            // Stays null when no solutions are found, so callers get null rather than an empty
            // result and must check for it before reading either list.
            SchedulingResult scheduling = null;
            // A missing bound becomes DateTime.MinValue. Writing it back mutates the caller's
            // input object, so the caller sees the normalized values after the call. Unlike
            // GetPruductionSheduling, there is no end-of-day extension and no ToServeUTC
            // conversion here.
            var startDate = Convert.ToDateTime(getSolutionsForSchedulingInput.solutionProductionDateMin);
            var endDate = Convert.ToDateTime(getSolutionsForSchedulingInput.solutionProductionDateMax);
            getSolutionsForSchedulingInput.solutionProductionDateMin = startDate;
            getSolutionsForSchedulingInput.solutionProductionDateMax = endDate;
            var productionSolutionViewModels = await GetProductionSolutionViews(getSolutionsForSchedulingInput);
            // Returning early skips the statistics call, because there would be no solution
            // numbers to filter by.
            if (productionSolutionViewModels == null || productionSolutionViewModels.Any() == false)
            {
                return scheduling;
            }
            var solutionNos = new List<string>();
            productionSolutionViewModels.ForEach(x => { solutionNos.Add(x.SolutionNo); });

            scheduling = new SchedulingResult();
            // Statistics are requested only for the numbers of the solutions just loaded, so every
            // statistic row relates to a listed solution.
            var productionSolutionCapacityStatisticViews = await GetProductionSolutionCapacityStatisticViews(solutionNos);

            scheduling.productionSolutions = productionSolutionViewModels;
            scheduling.productionSolutionCapacityStatistics = productionSolutionCapacityStatisticViews;
            return scheduling;
        }

        public async Task<EngineerSchedulingResult> GetEngineerSolutionsForSchedulingAsync(GetSolutionsForSchedulingInput getSolutionsForSchedulingInput)
        {
            // Follows the same null-on-empty rule as GetSolutionsForSchedulingAsync, so the caller
            // must check the return value for null.
            EngineerSchedulingResult engineerSchedulingResult = null;
            // A null bound becomes DateTime.MinValue and is written back into the caller's input.
            // GetEngineerProductionSolutionViews then copies these values into the engineer query.
            var startDate = Convert.ToDateTime(getSolutionsForSchedulingInput.solutionProductionDateMin);
            var endDate = Convert.ToDateTime(getSolutionsForSchedulingInput.solutionProductionDateMax);
            getSolutionsForSchedulingInput.solutionProductionDateMin = startDate;
            getSolutionsForSchedulingInput.solutionProductionDateMax = endDate;
            var productionSolutionViewModels = await GetEngineerProductionSolutionViews(getSolutionsForSchedulingInput);
            // Returning early skips the engineer statistics call when the engineer query gave no
            // solutions.
            if (productionSolutionViewModels == null || productionSolutionViewModels.Any() == false)
            {
                return engineerSchedulingResult;
            }
            var solutionNos = new List<string>();
            productionSolutionViewModels.ForEach(x => { solutionNos.Add(x.SolutionNo); });

            engineerSchedulingResult = new EngineerSchedulingResult();
            // The number list is non-empty here, because the early return above handled the empty
            // case.
            var productionSolutionCapacityStatisticViews = await GetEngineerProductionSolutionCapacityStatisticViews(solutionNos);

            engineerSchedulingResult.productionSolutions = productionSolutionViewModels;
            engineerSchedulingResult.productionSolutionCapacityStatistics = productionSolutionCapacityStatisticViews;
            return engineerSchedulingResult;
        }
        /// <summary>
        /// 排产统计
        /// </summary>
        /// <param name="SolutionNos"></param>
        /// <returns></returns>
        private async Task<List<EngineerProductionSolutionCapacityStatisticViewModel>> GetEngineerProductionSolutionCapacityStatisticViews(List<string> SolutionNos = null)
        {
            // Filters engineer capacity statistics strictly by the given solution numbers, with no
            // date criteria.
            var productionSolutionCapacityStatistics = await _engineerProductionSolutionCapacityStatisticsAppService.GetEngineerSolutionsCapacityStatisticsAsync(new GetEngineerProductionSolutionCapacityStatisticsInput
            {
                SolutionNos = SolutionNos
            });
            return _objectMapper.Map<List<EngineerProductionSolutionCapacityStatisticDto>, List<EngineerProductionSolutionCapacityStatisticViewModel>>(productionSolutionCapacityStatistics);
        }

        public async Task<ProductionSolutionStatisticsResult> GetProductionSolutionStatisticsResultAsync(DateTime? startDate = null, DateTime? endDate = null, string solutionCode = null, List<Guid?> FactoryIds = null)
        {
            // Uses the same window rules as GetPruductionSheduling: a null start becomes
            // DateTime.MinValue, and the end is moved to one second before the following day.
            startDate = Convert.ToDateTime(startDate).ToServeUTC();
            endDate = Convert.ToDateTime(endDate).AddDays(1).AddSeconds(-1).ToServeUTC();
            // Sends the same query as GetPruductionSheduling, including the 999 cap and the Create
            // status. This method makes no capacity statistics call and fills only the solutions
            // list of its result.
            var result = await _productionSolutionAppService.GetListAsync(new GetProductionSolutionsInput
            {
                MaxResultCount = 999,
                SolutionProductionDateMin = startDate,//solutionProductionDateMin,查询最小排产时间
                SolutionProductionDateMax = endDate, //solutionProductionDateMax,查询最大排产时间
                SolutionConfigCode = solutionCode,
                SolutionStatus = Fentavan.ProductionScheduling.ProductionSolutions.SolutionStatusType.Create,
                FactoryIds = FactoryIds,
            });
            var SchedulingResult = new ProductionSolutionStatisticsResult();

            var productionSolutions = result.Items.ToList();
            SchedulingResult.productionSolutions = _objectMapper.Map<List<ProductionSolutionDto>, List<ProductionSolutionViewModel>>(productionSolutions);

            return SchedulingResult;
        }
    }
}
