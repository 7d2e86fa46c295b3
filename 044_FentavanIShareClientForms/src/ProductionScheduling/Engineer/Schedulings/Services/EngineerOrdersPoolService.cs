/*
 * Builds the view data for an engineer's order pool by calling application services for proofing
 * orders, production-solution orders and order item details, then mapping their DTOs to view
 * models with the ABP object mapper. In GetEngineerOrderPoolDataAsync, order ids are filled in
 * from production-solution orders when the caller gives none. It then fetches item details
 * together with their order and order extension, groups them, and emits one order entry per group
 * and one detail view model per record. Both detail-producing methods set DetailNum as the item's
 * Cnt multiplied by its order's OrderCnt.
 */
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProofingOrderExtends;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.Services
{
    /// <summary>
    /// Registered through ABP's ITransientDependency, so the container creates a new instance each
    /// time the service is resolved.
    /// </summary>
    public class EngineerOrdersPoolService : IEngineerOrdersPoolService, ITransientDependency
    {
        /// <summary>
        /// Assigned only by the four-argument constructor; GetEngineerOrderPoolDataAsync calls it
        /// when the input carries no order ids.
        /// </summary>
        IProofingOrderProductionSolutionOrdersAppService _proofingOrderProductionSolutionOrdersAppService;
        IObjectMapper _objectMapper;
        IProofingOrderItemDetailsAppService _proofingOrderItemDetailsAppService;
        IProofingOrdersAppService _proofingOrdersAppService;

        private List<ProofingOrderViewModel> _orderPoolViewModel_List;
        private List<ProofingOrderItemDetailViewModel> _orderPoolItemDetailViewModels_List;

        public EngineerOrdersPoolService(IObjectMapper objectMapper,
            IProofingOrderItemDetailsAppService proofingOrderItemDetailsAppService,
            IProofingOrdersAppService proofingOrdersAppService)
        {
            _proofingOrdersAppService = proofingOrdersAppService;
            _objectMapper = objectMapper;
            _proofingOrderItemDetailsAppService = proofingOrderItemDetailsAppService;
        }

        /// <summary>
        /// Chains to the three-argument constructor for the shared services, then also stores the
        /// production-solution-orders service.
        /// </summary>
        public EngineerOrdersPoolService(IObjectMapper objectMapper,
            IProofingOrderItemDetailsAppService proofingOrderItemDetailsAppService,
            IProofingOrdersAppService proofingOrdersAppService,
            IProofingOrderProductionSolutionOrdersAppService proofingOrderProductionSolutionOrdersAppService)
            : this(objectMapper, proofingOrderItemDetailsAppService, proofingOrdersAppService)
        {
            _proofingOrderProductionSolutionOrdersAppService = proofingOrderProductionSolutionOrdersAppService;
        }

        /// <summary>
        /// 获取订单池的视图数据
        /// </summary>
        /// <param name="getEngineerOrderPoolDataInput"></param>
        /// <returns></returns>
        public async Task<EngineerOrderPoolData> GetEngineerOrderPoolDataAsync(GetEngineerOrderPoolDataInput getEngineerOrderPoolDataInput)
        {
            // Both result lists are created up front, so the caller receives empty, non-null lists
            // when no item details come back.
            EngineerOrderPoolData engineerOrderPoolData = new EngineerOrderPoolData();
            engineerOrderPoolData.ProofingOrderWithOrderPoolViewModel = new List<ProofingOrderWithOrderPoolViewModel>();
            engineerOrderPoolData.ProofingOrderItemDetailViewModel = new List<ProofingOrderItemDetailViewModel>();
            // When no order ids are given, they are taken from production-solution orders matching
            // the same input. The input object itself is updated, so the caller sees the filled
            // OrderIds afterwards.
            if (getEngineerOrderPoolDataInput.OrderIds == null || !getEngineerOrderPoolDataInput.OrderIds.Any())
            {
                var proofingOrderProductionSolutionOrderDtos = await _proofingOrderProductionSolutionOrdersAppService.GetProofingOrderProductionSolutionOrdersAsync(getEngineerOrderPoolDataInput);
                var orderIds = new List<string>();

                // Keeps the first occurrence of each OrderName in the returned order, so names A,
                // B, A give ids [A, B].
                proofingOrderProductionSolutionOrderDtos.ForEach(c=> { if (!orderIds.Any(x => x == c.OrderName)) { orderIds.Add(c.OrderName); } });
                getEngineerOrderPoolDataInput.OrderIds = orderIds;
                
            }

            
            // The input's OrderName goes in as the single OrderId, alongside the id list, the
            // solution config code and the create-production-solution flag.
            GetProofingOrderItemDetailWithPropertieInput getProofingOrderItemDetailWithPropertieInput = new GetProofingOrderItemDetailWithPropertieInput();
            getProofingOrderItemDetailWithPropertieInput.OrderId = getEngineerOrderPoolDataInput.OrderName;
            getProofingOrderItemDetailWithPropertieInput.OrderIds = getEngineerOrderPoolDataInput.OrderIds;
            getProofingOrderItemDetailWithPropertieInput.SolutionConfigCode = getEngineerOrderPoolDataInput.SolutionConfigCode;
            getProofingOrderItemDetailWithPropertieInput.IsCreateProductionSolution = getEngineerOrderPoolDataInput.IsCreateProductionSolution;
            // Grouping by solution config code and order id means an order whose details span two
            // config codes yields two groups, and so two order entries in the result.
            var  itemDetailGroups= (await _proofingOrderItemDetailsAppService
                    .GetProofingOrderItemDetailWithPropertiesAsync(getProofingOrderItemDetailWithPropertieInput))
                    .GroupBy(x => new { x.ProofingOrderItemDetail.SolutionConfigCode, x.ProofingOrderItemDetail.OrderId })
                    .ToList();

            itemDetailGroups.ForEach(x => {

                // Records in a group share the same OrderId, so the first record's order and
                // extension stand for the whole group.
                var proofingOrderViewModel = _objectMapper.Map<ProofingOrderDto,ProofingOrderViewModel> (x.ToList().FirstOrDefault().ProofingOrder);
                var proofingOrderExtendViewModel = _objectMapper.Map<ProofingOrderExtendDto, ProofingOrderExtendViewModel>(x.ToList().FirstOrDefault().ProofingOrderExtend);
                var proofingOrderWithOrderPoolViewModel = new ProofingOrderWithOrderPoolViewModel
                {
                    ProofingOrder = proofingOrderViewModel,
                    ProofingOrderExtend = proofingOrderExtendViewModel
                };

                x.ToList().ForEach(d =>
                {
                    var orderPoolItemDetail = _objectMapper.Map<ProofingOrderItemDetailDto, ProofingOrderItemDetailViewModel>(d.ProofingOrderItemDetail);
                    // Cnt is converted with Convert.ToInt32 and multiplied by the order quantity,
                    // so Cnt 3 with OrderCnt 5 gives DetailNum 15.
                    orderPoolItemDetail.DetailNum = Convert.ToInt32(orderPoolItemDetail.Cnt) * proofingOrderViewModel.OrderCnt;
                    // Details from every group are collected into one flat list rather than nested
                    // under their order entry.
                    engineerOrderPoolData.ProofingOrderItemDetailViewModel.Add(orderPoolItemDetail);
                });
                engineerOrderPoolData.ProofingOrderWithOrderPoolViewModel.Add(proofingOrderWithOrderPoolViewModel);

            });

            return engineerOrderPoolData;
        }

        public async Task<List<ProofingOrderItemDetailViewModel>> GetProofingOrderItemDetailViews(
            GetProofingOrderItemDetailsLiteInput getProofingOrderItemDetailsLiteInput, List<ProofingOrderWithOrderPoolViewModel> proofingOrderWithOrderPoolViewModels = null)
        {
            // With no orders supplied, an empty list is returned without calling the item details
            // service.
            var results = new List<ProofingOrderItemDetailViewModel>();
            if (proofingOrderWithOrderPoolViewModels == null || !proofingOrderWithOrderPoolViewModels.Any())
            {
                return results;
            }
            // The input's orderid list is replaced with the ids of the given orders, discarding
            // any ids the caller had set.
            getProofingOrderItemDetailsLiteInput.orderid = new List<string>();
            proofingOrderWithOrderPoolViewModels.ForEach(x => { getProofingOrderItemDetailsLiteInput.orderid.Add(x.ProofingOrder.OrderId); });
            var orderPoolItemDetailDtos = await _proofingOrderItemDetailsAppService.GetProofingOrderItemDetailsAsync(getProofingOrderItemDetailsLiteInput);
            results = _objectMapper.Map<List<ProofingOrderItemDetailDto>, List<ProofingOrderItemDetailViewModel>>(orderPoolItemDetailDtos);
            foreach (var detailItem in results)
            {
                if (proofingOrderWithOrderPoolViewModels != null && proofingOrderWithOrderPoolViewModels.Any())
                {

                    // Each detail is matched to its order by OrderId to get OrderCnt, applying the
                    // same rule as the pool method; Cnt 2 with OrderCnt 4 gives 8.
                    ProofingOrderWithOrderPoolViewModel proofingOrderWithOrderPoolViewModel = proofingOrderWithOrderPoolViewModels.FirstOrDefault(x => x.ProofingOrder.OrderId == detailItem.OrderId);
                    detailItem.DetailNum = Convert.ToInt32(detailItem.Cnt) * proofingOrderWithOrderPoolViewModel.ProofingOrder.OrderCnt;
                }

            }
            return results;
        }

        /// <summary>
        /// Fetches orders with their order-pool data from the proofing orders service and maps the
        /// list to view models with no further computation.
        /// </summary>
        public async Task<List<ProofingOrderWithOrderPoolViewModel>> GetProofingOrderWithOrderPoolViews(GetProofingOrderWithOrderPoolsInput getProofingOrderWithOrderPoolsInput)
        {
            List<ProofingOrderWithOrderPoolDto> results =
                 await _proofingOrdersAppService.GetProofingOrderWithOrderPoolsAsync(getProofingOrderWithOrderPoolsInput);

            return _objectMapper.Map<List<ProofingOrderWithOrderPoolDto>, List<ProofingOrderWithOrderPoolViewModel>>(results);
        }
    }
}
