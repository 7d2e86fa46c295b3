/*
 * Loads order-pool data for the production-scheduling forms by calling several application
 * services and turning their DTOs into view models with the ABP object mapper. Order rows come
 * either from audited orders joined with their extend and production-solution-order records, or
 * from production solution orders looked up by name. Item details are fetched separately, and
 * their DetailNum is derived from the owning order's OrderCnt. GetOrdersPoolListAsync builds both
 * lists in one pass over item details that carry their order properties. It stores them in two
 * instance fields that it rebuilds on each call, then returns them sorted by OrderId.
 */
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// ABP's ITransientDependency marker registers the class as transient, so each resolution gets
    /// its own instance and its own pair of list fields.
    /// </summary>
    public class OrdersPoolService : IOrdersPoolService, ITransientDependency
    {
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
       
        /// <summary>
        /// Both lists are only written by GetOrdersPoolListAsync, which replaces them at the start
        /// of every call; no other method reads them.
        /// </summary>
        private List<OrderPoolViewModel> _orderPoolViewModel_List;
        private List<OrderPoolItemDetailViewModel> _orderPoolItemDetailViewModels_List;
        public OrdersPoolService(IObjectMapper objectMapper, 
            IProductionSolutionOrderAppService productionSolutionOrderAppService,
            IProductionSolutionConfigAppService productionSolutionConfigAppService, 
            IProductionSolutionDetailAppService productionSolutionDetailAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            IOrderAppService orderAppService,
            IOrderForOrderPoolAppService orderForOrderPoolAppService) 
        {
            _orderForOrderPoolAppService = orderForOrderPoolAppService;
            _objectMapper = objectMapper;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
          
            _orderItemDetailAppService = orderItemDetailAppService;
            _orderAppService = orderAppService;
           
        }

        /// <summary>
        /// A null or empty orderPoolViewModels returns an empty list before getItemDetailsInput is
        /// touched. Otherwise getItemDetailsInput must be non-null, because its properties are
        /// overwritten here and the caller's object is changed in place.
        /// </summary>
        public async Task<List<OrderPoolItemDetailViewModel>> GetItemDetailsAsync(GetItemDetailsInput getItemDetailsInput = null, List<OrderPoolViewModel> orderPoolViewModels = null)
        {
            List<OrderPoolItemDetailViewModel> result = new List<OrderPoolItemDetailViewModel>();
            if (orderPoolViewModels == null || !orderPoolViewModels.Any())
            {
                return result;
            }
           
            // Takes one id per view model in list order, and duplicate OrderIds are kept as they
            // are.
            List<string> orderIds = new List<string>();            
            orderPoolViewModels.ForEach(x => {
                orderIds.Add(x.OrderId);                            
            });
            // Replaces whatever orderIds the caller set, so the query always follows the passed
            // view models.
            getItemDetailsInput.orderIds = orderIds;
            //无论什么流程都不需要去删除子表的数据 
            getItemDetailsInput.IsCreateProductionSolution = false;
           
            var orderItemDetails = await _orderItemDetailAppService.GetItemDetailsAsync(getItemDetailsInput);
            // The mapped list replaces the empty one created above, so the result is whatever the
            // mapper returns for the fetched details.
            result = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderPoolItemDetailViewModel>>(orderItemDetails);
            
            if (result != null && result.Any()) {               
                result.ForEach(x => {
                    var order = orderPoolViewModels.FirstOrDefault(c => c.OrderId == x.OrderId);
                    // DetailNum is the per-order quantity times the order count; for example Cnt 3
                    // on an order with OrderCnt 4 gives 12. The lookup takes the first view model
                    // with the same OrderId, so each returned detail's OrderId is expected to
                    // appear in orderPoolViewModels.
                    x.DetailNum = Convert.ToInt32(x.Cnt) * (int)(order.OrderCnt);
                });
            }           
            return result;
        }
        /// <summary>
        /// Unlike GetItemDetailsAsync, this does not fill orderIds from the view models. The caller
        /// must already have set them, and a missing id list or missing view models yields an empty
        /// list without calling the service.
        /// </summary>
        public async Task<List<OrderPoolItemDetailViewModel>> GetOrderItemDetailsForCreateSolutionAllBatchAsync(GetItemDetailsInput getItemDetailsInput, List<OrderPoolViewModel> orderPoolViewModels = null)
        {
            if (getItemDetailsInput.orderIds == null || getItemDetailsInput.orderIds.Count == 0)
            {
                return new List<OrderPoolItemDetailViewModel>();
            }
            if (orderPoolViewModels == null || orderPoolViewModels.Count == 0)
            {
                return new List<OrderPoolItemDetailViewModel>();
            }
            List<OrderPoolItemDetailViewModel> result = new List<OrderPoolItemDetailViewModel>();

            // Uses the batch query of the item-detail service rather than GetItemDetailsAsync, and
            // leaves IsCreateProductionSolution as the caller set it.
            var orderItemDetails = await _orderItemDetailAppService.GetOrderItemDetailsForCreateSolutionAllBatchAsync(getItemDetailsInput);
            result = _objectMapper.Map<List<OrderItemDetailDto>, List<OrderPoolItemDetailViewModel>>(orderItemDetails);

            if (result != null && result.Any())
            {
                result.ForEach(x => {
                    var order = orderPoolViewModels.FirstOrDefault(c => c.OrderId == x.OrderId);
                    // Same derivation as in GetItemDetailsAsync: Cnt converted to int times the
                    // matching order's OrderCnt cast to int.
                    x.DetailNum = Convert.ToInt32(x.Cnt) * (int)(order.OrderCnt);
                });
            }
            return result;
        }
        /// <summary>
        /// Returns null, not an empty list, when the input is null or the service returns no rows.
        /// Callers therefore have to check for null before using the result.
        /// </summary>
        public async Task<List<OrderPoolViewModel>> GetOrderPoolViewModelsAsync(GetOrderWithOrderExtendPropertiesInput getOrderWithOrderExtendPropertiesInput=null)
        {
            List<OrderPoolViewModel> orderPoolViewModels = null;
            if (getOrderWithOrderExtendPropertiesInput != null)
            {
                // Overrides any status the caller set, so only audited orders are ever requested.
                getOrderWithOrderExtendPropertiesInput.importOrderStatus = ImportOrderStatus.Audited;
                var data = await _orderForOrderPoolAppService.GetOrderWithOrderExtendPropertiesAsync(getOrderWithOrderExtendPropertiesInput);
                if (data != null && data.Any())
                {
                    orderPoolViewModels = new List<OrderPoolViewModel>();                    
                    data.ForEach(x => {
                        // Rows without an Order are skipped entirely, even if they carry extend or
                        // production-solution data.
                        if (x.Order != null)
                        {
                        // Maps in two steps, OrderDto to OrderViewModel and then to
                        // OrderPoolViewModel, so the pool row gets whatever the second mapping
                        // copies from the order view model.
                        var orderViewModel = _objectMapper.Map<OrderDto, OrderViewModel>(x.Order);
                        OrderPoolViewModel orderPoolViewModel = _objectMapper.Map<OrderViewModel, OrderPoolViewModel>(orderViewModel);
                        if (x.OrderExtend != null)
                        {
                            // Extend data supplies the ten solution numbers and five material
                            // colours; when OrderExtend is null these keep the values the mapper
                            // gave them.
                            orderPoolViewModel.SolutionNo1 = x.OrderExtend.SolutionNo1;
                            orderPoolViewModel.SolutionNo2 = x.OrderExtend.SolutionNo2;
                            orderPoolViewModel.SolutionNo3 = x.OrderExtend.SolutionNo3;
                            orderPoolViewModel.SolutionNo4 = x.OrderExtend.SolutionNo4;
                            orderPoolViewModel.SolutionNo5 = x.OrderExtend.SolutionNo5;
                            orderPoolViewModel.SolutionNo6 = x.OrderExtend.SolutionNo6;
                            orderPoolViewModel.SolutionNo7 = x.OrderExtend.SolutionNo7;
                            orderPoolViewModel.SolutionNo8 = x.OrderExtend.SolutionNo8;
                            orderPoolViewModel.SolutionNo9 = x.OrderExtend.SolutionNo9;
                            orderPoolViewModel.SolutionNo10 = x.OrderExtend.SolutionNo10;
                            orderPoolViewModel.MatColour1 = x.OrderExtend.MatColour1;
                                orderPoolViewModel.MatColour2 = x.OrderExtend.MatColour2;
                                orderPoolViewModel.MatColour3 = x.OrderExtend.MatColour3;
                                orderPoolViewModel.MatColour4 = x.OrderExtend.MatColour4;
                                orderPoolViewModel.MatColour5 = x.OrderExtend.MatColour5;
                            }
                        if (x.ProductionSolutionOrder != null)
                        {
                            // Production-solution-order data supplies the product date, the five
                            // solution colours, its id, the reject date and handler, and the
                            // completion time.
                            orderPoolViewModel.ProductDate = x.ProductionSolutionOrder.ProductDate;
                            orderPoolViewModel.Colour1 = x.ProductionSolutionOrder.SolutionOrderColour1;
                            orderPoolViewModel.Colour2 = x.ProductionSolutionOrder.SolutionOrderColour2;
                            orderPoolViewModel.Colour3 = x.ProductionSolutionOrder.SolutionOrderColour3;
                            orderPoolViewModel.Colour4 = x.ProductionSolutionOrder.SolutionOrderColour4;
                            orderPoolViewModel.Colour5 = x.ProductionSolutionOrder.SolutionOrderColour5;
                            orderPoolViewModel.ProductionSolutionOrderId = x.ProductionSolutionOrder.Id;
                            orderPoolViewModel.RejectProductionSolutionDate= x.ProductionSolutionOrder.RejectProductionSolutionDate;
                            orderPoolViewModel.RejectProductionSolutionHandler= x.ProductionSolutionOrder.RejectProductionSolutionHandler;
                            // PriorityColor is stored on the view model as its string form.
                            orderPoolViewModel.PriorityColor= x.ProductionSolutionOrder.PriorityColor.ToString();
                            orderPoolViewModel.CompleteOrderPoolDateTime = x.ProductionSolutionOrder.CompleteOrderPoolDateTime;
                           
                            }
                        orderPoolViewModels.Add(orderPoolViewModel);
                    }
                    });
                }
            }
            return orderPoolViewModels;
        }
        /// <summary>
        /// 按批次获取订单池数据
        /// </summary>
        /// <param name="getProductionSolutionOrdersInput"></param>
        /// <returns></returns>
        public async Task<List<OrderPoolViewModel>> GetOrderPoolViewModelsForCreateSolutionWithBatchAsync(GetProductionSolutionOrdersInput getProductionSolutionOrdersInput)
        {
            // Only OrderName is taken from the input; every other property of
            // getProductionSolutionOrdersInput is ignored here.
            var result = await _productionSolutionOrderAppService.GetProductionSolutionOrderWithOrdersForCreateSolutionBatchAsync(getProductionSolutionOrdersInput.OrderName);
            // The service already joins orders and extend data, so a single list mapping produces
            // the pool rows with no extra merging.
            var orderPoolViewModels = _objectMapper.Map<List<ProductionSolutionOrderWithOrderExtendDto>, List<OrderPoolViewModel>>(result);
            return orderPoolViewModels;
        }
        public async Task<OrdersPoolData> GetOrdersPoolListAsync(GetProductionSolutionOrdersInput getProductionSolutionOrdersInput)
        {
            OrdersPoolData ordersPoolData =new OrdersPoolData();
            // Fresh lists on every call, so data from an earlier call never leaks into this
            // result.
            _orderPoolViewModel_List = new List<OrderPoolViewModel>();
            _orderPoolItemDetailViewModels_List=new List<OrderPoolItemDetailViewModel>();

            // With no OrderIds given, ids are gathered from the order list's OrderName values.
            // Duplicates are dropped by a linear scan, and the list is written back into the
            // caller's input object.
            if (getProductionSolutionOrdersInput.OrderIds == null || !getProductionSolutionOrdersInput.OrderIds.Any()) {
                var result = await _productionSolutionOrderAppService.GetOrderListAsync(getProductionSolutionOrdersInput);
                List<string> orderIds = new List<string>();              
                result.ForEach(c => {
                    if (!orderIds.Any(x => x == c.OrderName))
                    {
                        orderIds.Add(c.OrderName);
                    }
                });
                getProductionSolutionOrdersInput.OrderIds = orderIds;
            }
            
            GetOrderItemDetailWithOrderPropertiesInput getOrderItemDetailWithOrderPropertiesInput = new GetOrderItemDetailWithOrderPropertiesInput();
            // The OrderName of the input is passed as the single OrderId, alongside the OrderIds
            // list.
            getOrderItemDetailWithOrderPropertiesInput.OrderId = getProductionSolutionOrdersInput.OrderName;
            getOrderItemDetailWithOrderPropertiesInput.OrderIds = getProductionSolutionOrdersInput.OrderIds;
            getOrderItemDetailWithOrderPropertiesInput.IsCreateProductionSolution = getProductionSolutionOrdersInput.IsCreateProductionSolution;
            getOrderItemDetailWithOrderPropertiesInput.SolutionConfigCode = getProductionSolutionOrdersInput.SolutionConfigCode;
            // Each returned row pairs an OrderItemDetail with its Order and OrderExtend, and all
            // the lists below are built from these rows.
            var result_orderItemDetial = await _orderItemDetailAppService.GetListOrderItemDetailWithOrderPropertiesAsync(getOrderItemDetailWithOrderPropertiesInput);
            //按照solutionconfigcode 和 orderid分组
            result_orderItemDetial.GroupBy(x => new
            {
                x.OrderItemDetail.SolutionConfigCode,
                x.OrderItemDetail.OrderId
            }).ToList().ForEach(x => {
                // Each group is one (SolutionConfigCode, OrderId) pair, and its order header comes
                // from the first row of the group. An order whose details span configs X and Y
                // therefore produces two pool rows, one tagged X and one tagged Y.
                var orderViewModel = _objectMapper.Map<OrderDto, OrderViewModel>(x.ToList()[0].Order);
                x.ToList().ForEach(d => {
                    var orderPoolItemDetailViewModel = _objectMapper.Map<OrderItemDetailDto, OrderPoolItemDetailViewModel>(d.OrderItemDetail);
                    // Here DetailNum is the order's OrderCnt alone, not Cnt times OrderCnt as in
                    // GetItemDetailsAsync.
                    orderPoolItemDetailViewModel.DetailNum = d.Order.OrderCnt;
                    _orderPoolItemDetailViewModels_List.Add(orderPoolItemDetailViewModel);
                });
                OrderPoolViewModel orderPoolViewModel = _objectMapper.Map<OrderViewModel, OrderPoolViewModel>(orderViewModel);
                // Tags the pool row with its group's config code; the extend lookup below depends
                // on this tag.
                orderPoolViewModel.SolutionConfigCode= x.ToList()[0].OrderItemDetail.SolutionConfigCode;
                _orderPoolViewModel_List.Add(orderPoolViewModel);
            });
            //获取订单扩展属性
            _orderPoolViewModel_List.ForEach(c =>{
                // Matches on both order id and config code. Every pool row was built from such a
                // row, so a match is found, and its OrderExtend is expected to be non-null.
                var orderItemDetailWithOrderPropertiesDto = result_orderItemDetial.FirstOrDefault(x =>x.Order.OrderId==c.OrderId&&c.SolutionConfigCode== x.OrderItemDetail.SolutionConfigCode);
                if (orderItemDetailWithOrderPropertiesDto != null)
                {
                    c.SolutionNo1=orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo1;
                    c.SolutionNo2 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo2;
                    c.SolutionNo3 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo3;
                    c.SolutionNo4 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo4;
                    c.SolutionNo5 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo5;
                    c.SolutionNo6 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo6;
                    c.SolutionNo7 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo7;
                    c.SolutionNo8 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo8;
                    c.SolutionNo9 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo9;
                    c.SolutionNo10 = orderItemDetailWithOrderPropertiesDto.OrderExtend.SolutionNo10;
                    c.MatColour1 = orderItemDetailWithOrderPropertiesDto.OrderExtend.MatColour1;
                    c.MatColour2 = orderItemDetailWithOrderPropertiesDto.OrderExtend.MatColour2;
                    c.MatColour3 = orderItemDetailWithOrderPropertiesDto.OrderExtend.MatColour3;
                    c.MatColour4 = orderItemDetailWithOrderPropertiesDto.OrderExtend.MatColour4;
                    c.MatColour5 = orderItemDetailWithOrderPropertiesDto.OrderExtend.MatColour5;
                }
            });
            // OrderBy is stable, so rows for the same order keep the order in which their groups
            // were produced.
            _orderPoolViewModel_List = _orderPoolViewModel_List.OrderBy(c => c.OrderId).ToList();
            _orderPoolItemDetailViewModels_List = _orderPoolItemDetailViewModels_List.OrderBy(c => c.OrderId).ToList();
            // The returned object holds the same list instances as the fields, not copies.
            ordersPoolData.orderPoolItemDetailViewModels_List = _orderPoolItemDetailViewModels_List;        
            ordersPoolData.orderPoolViewModel_List = _orderPoolViewModel_List;
            return ordersPoolData;
        }




    }
}
