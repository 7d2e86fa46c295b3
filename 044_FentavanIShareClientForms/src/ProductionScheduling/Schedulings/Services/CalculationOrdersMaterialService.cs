/*
 * Computes the material requirements of one material calculation queue entry, hands them to the
 * order service and, when an entry is found, closes it as succeeded or failed.
 * CalculationOrdersMaterialAsync loads the queue entry and its details, then reads the orders'
 * item details and edges. It strips the items that configured rule expressions match, then folds
 * metals, process metals, edges, boards and surfaces into MaterialCalculationDetailDto rows.
 * Boards come from the nesting engine on the NestSaw channel and from caller-supplied rows
 * otherwise. The private helpers turn queue details and order items into nesting input, and
 * GetPropertyStrValue reads configurable mapping fields by reflection. The remaining public
 * methods forward to the queue, log, pool and order app services.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SalesOrder;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.MaterialCalculationLogs;
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.MaterialCalculationQueueDetails;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculationRules;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.Warehouse.MappingMaterials;
using Fentavan.DataCutting;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// 计算物料
    /// </summary>
    public class CalculationOrdersMaterialService : ICalculationOrdersMaterialService, ITransientDependency
    {
        /// <summary>
        /// The app service fields are set once by the constructor and only read afterwards.
        /// CalculationOrdersMaterialAsync reaches rules, edges, order item details, queue details,
        /// queues, mapping configuration and orders through them. The logs and pools services serve
        /// only their pass-through methods further down.
        /// </summary>
        private readonly IMaterialCalculationRulesAppService _materialCalculationRulesAppService;
        private readonly IEdgeAppService _edgeAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;

        private readonly IMaterialCalculationQueueDetailsAppService _materialCalculationQueueDetailsAppService;
        private readonly IMaterialCalculationQueuesAppService _materialCalculationQueuesAppService;
        private readonly IMaterialCalculationLogsAppService _materialCalculationLogsAppService;
        private readonly IOrderAppService _orderAppService;

        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;

        private readonly IMaterialCalculationPoolsAppService _materialCalculationPoolsAppService;

        /// <summary>
        /// On a NestSaw run the mapping configuration is fetched twice: once for the aggregation
        /// steps and again inside GetPartEntitiesAsync, which does not receive the first result.
        /// </summary>
        private readonly IMappingMaterialsAppService _mappingMaterialsAppService;

        /// <summary>
        /// CalculationOrdersMaterialService
        /// </summary>
        /// <param name="materialCalculationQueuesAppService"></param>
        /// <param name="materialCalculationLogsAppService"></param>
        /// <param name="orderAppService"></param>
        /// <param name="l"></param>
        /// <param name="objectMapper"></param>
        /// <param name="materialCalculationPoolsAppService"></param>
        /// <param name="materialCalculationQueueDetailsAppService"></param>
        /// <param name="orderItemDetailAppService"></param>
        /// <param name="edgeAppService"></param>
        /// <param name="materialCalculationRulesAppService"></param>
        /// <param name="mappingMaterialsAppService"></param>
        public CalculationOrdersMaterialService(
            IMaterialCalculationQueuesAppService materialCalculationQueuesAppService,
            IMaterialCalculationLogsAppService materialCalculationLogsAppService,
            IOrderAppService orderAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMaterialCalculationPoolsAppService materialCalculationPoolsAppService,
            IMaterialCalculationQueueDetailsAppService materialCalculationQueueDetailsAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            IEdgeAppService edgeAppService,
            IMaterialCalculationRulesAppService materialCalculationRulesAppService,
            IMappingMaterialsAppService mappingMaterialsAppService
            )
        {
            this._mappingMaterialsAppService = mappingMaterialsAppService;
            this._materialCalculationRulesAppService = materialCalculationRulesAppService;
            this._edgeAppService = edgeAppService;
            this._orderItemDetailAppService = orderItemDetailAppService;
            this._materialCalculationQueueDetailsAppService = materialCalculationQueueDetailsAppService;

            this._materialCalculationPoolsAppService = materialCalculationPoolsAppService;
            this._objectMapper = objectMapper;

            L = l;

            this._materialCalculationLogsAppService = materialCalculationLogsAppService;
            this._materialCalculationQueuesAppService = materialCalculationQueuesAppService;

            this._orderAppService = orderAppService;
        }

        /// <summary>
        /// 计算任务
        /// </summary>
        /// <param name="calculationNodeType"></param>
        /// <param name="calculationChannel"></param>
        /// <param name="materialCalculationDetailDtos_CR"></param>
        /// <param name="OrderIds">订单Id集合</param>
        /// <param name="MCNO">MCNO物料计算队列数据Id</param>
        /// <returns></returns>
        public async Task<CalculationOrdersMaterialResult> CalculationOrdersMaterialAsync(
            CalculationNodeType calculationNodeType,
            CalculationChannel calculationChannel,
            List<MaterialCalculationDetailDto> materialCalculationDetailDtos_CR,
            List<string> OrderIds = null,
            string MCNO = null
            )
        {
            // The result starts out successful, and only the catch block clears IsScucess. If no
            // queue entry is returned, the method therefore reports success without computing
            // anything and without calling the queue closing service.
            var map = new CalculationOrdersMaterialResult();
            map.IsScucess = true;
            // The log object is created before the try so that the catch block can fill the same
            // instance when any step throws. On the success path it is filled only after the order
            // service call has finished.
            var outDealEndMaterialCalculationQueueDtoParam = new MaterialCalculationLogCreateDto();
            try
            {
                #region 1.获取队列数据
                // Every later step reads queueDto, so the whole calculation runs only inside this
                // null check.
                var queueDto = await _materialCalculationQueuesAppService.GetMaterialCalculationQueueForMCNOAsync(MCNO);
                if (queueDto != null)
                {
                    // Queue details carry a BoardCode and a DetailType. Steps 4.2 and 4.3 look up
                    // SPP and Edge rows by code for stock length and name, and the NestSaw branch
                    // turns the Board rows into nesting boards.
                    var queueDetails = await _materialCalculationQueueDetailsAppService.GetMaterialCalculationQueueDetailsForMcNoAsync(queueDto.MCNO);
                    #endregion


                    #region 2.获取订单物料和订单规则数据

                    // Only the CR channel falls back to the queue's comma-separated OrderNos, so
                    // "A,B" becomes the list ["A","B"]. On any other channel an empty or null list
                    // goes unchanged into the item and edge queries below.
                    if (OrderIds == null || OrderIds.Count == 0)
                    {
                        if (calculationChannel == CalculationChannel.CR)
                        {
                            OrderIds = queueDto.OrderNos.Split(",").ToList();
                        }
                    }

                    var orderMaterials = await _orderItemDetailAppService.GetItemDetailsAsync(
                        new GetItemDetailsInput
                        {
                            orderIds = OrderIds
                        });

                    // The order items are split into three working lists by Discriminator and
                    // SysType: metal parts, process metal parts and assembly parts. Items that fit
                    // none of these combinations take no part in steps 3 to 4.4, although step 5
                    // reads orderMaterials again.
                    var delMetals = orderMaterials.Where(c => c.Discriminator == nameof(MetalPartEntity) && c.SysType == (int)ItemSysType.Metal).ToList();

                    var delMetalProcess = orderMaterials.Where(c => c.Discriminator == nameof(MetalPartEntity) && c.SysType == (int)ItemSysType.MetalProcess).ToList();

                    var delParts = orderMaterials.Where(c => c.Discriminator == nameof(AssemblyEntity) && c.SysType == (int)ItemSysType.Parts).ToList();

                    // Edges are queried separately by order id and form the fourth working list.
                    // Edge rules filter this list, and step 4.3 uses it.
                    var delEdges = await _edgeAppService.GetListsByOrderIdsAsync(
                        new GetEdgeForOrderIdsInput
                        {
                            OrderIds = OrderIds
                        });

                    // materialCalculationDto is the header passed to the order service.
                    // materialCalculationDetailDtos collects every row produced by steps 4.1 to 5
                    // before step 6 hands it on.
                    var materialCalculationDto = new MaterialCalculationDto();
                    var materialCalculationDetailDtos = new List<MaterialCalculationDetailDto>();
                    // The header records the order ids actually used, including ids that the CR
                    // fallback above took from the queue entry.
                    materialCalculationDto.OrderNos = string.Join(",", OrderIds);
                    materialCalculationDto.MCNO = queueDto.MCNO;
                    materialCalculationDto.CalculationNode = CalculationNodeType.ProductionScheduling;

                    // All rules are fetched with an empty input and applied in two places. Edge,
                    // Board, Metals and ProcessMetal rules remove items in step 3, while
                    // Subsurface and Sutsurface rules narrow the surface list in step 5.
                    var materialCalculationRulesDtos = await _materialCalculationRulesAppService.GetMaterialCalculationRulesAsync(new GetMaterialCalculationRulesInput { });

                    #endregion

                    #region 3.过滤数据,用于后续计算(外部过滤规则)
                    // Rules run in the order they are returned, and each works on the list the
                    // earlier ones left. An item is removed when the rule's expression, parsed as
                    // a DevExpress criteria and appended as a LINQ Where, matches it. For example,
                    // a Board rule matching two of five parts leaves three in delParts.
                    if (materialCalculationRulesDtos != null && materialCalculationRulesDtos.Count > 0)
                    {
                        foreach (var rulesDto in materialCalculationRulesDtos)
                        {
                            IQueryable<OrderItemDetailDto> source = null;
                            // CriteriaOperator.Parse throws on an expression it cannot parse, and
                            // that exception fails the whole calculation through the catch block.
                            var expr = CriteriaOperator.Parse(rulesDto.RuleExpression);

                            // Edge rules are handled before the switch because they query EdgeDto
                            // rather than OrderItemDetailDto. The continue then skips the switch
                            // for this rule.
                            if (rulesDto.FilterType == MaterialFilterType.Edge)
                            {
                                var qEdge = delEdges.AsQueryable().AppendWhere(new CriteriaToEFExpressionConverter(), expr) as IQueryable<EdgeDto>;
                                var delEdges_ = qEdge.ToList();
                                if (delEdges_ != null && delEdges_.Count > 0)
                                {
                                    // Matches are removed by Id rather than by reference, so the
                                    // removal works on the items the query returns.
                                    delEdges = delEdges.Where(d => !delEdges_.Any(v => v.Id == d.Id)).ToList();
                                }
                                continue;
                            }

                            // A filter type without a case here, such as Subsurface or Sutsurface,
                            // leaves every list untouched in this step.
                            switch (rulesDto.FilterType)
                            {
                                case MaterialFilterType.Board:
                                    source = delParts.AsQueryable().AppendWhere(new CriteriaToEFExpressionConverter(), expr) as IQueryable<OrderItemDetailDto>;
                                    var delParts_ = source.ToList();
                                    if (delParts_ != null && delParts_.Count > 0)
                                    {
                                        delParts = delParts.Where(d => !delParts_.Any(v => v.Id == d.Id)).ToList();
                                    }
                                    break;
                                case MaterialFilterType.Metals:
                                    source = delMetals.AsQueryable().AppendWhere(new CriteriaToEFExpressionConverter(), expr) as IQueryable<OrderItemDetailDto>;
                                    var delMetals_ = source.ToList();
                                    if (delMetals_ != null && delMetals_.Count > 0)
                                    {
                                        delMetals = delMetals.Where(d => !delMetals_.Any(v => v.Id == d.Id)).ToList();
                                    }
                                    break;
                                case MaterialFilterType.ProcessMetal:
                                    source = delMetalProcess.AsQueryable().AppendWhere(new CriteriaToEFExpressionConverter(), expr) as IQueryable<OrderItemDetailDto>;
                                    var delMetalProcess_ = source.ToList();
                                    if (delMetalProcess_ != null && delMetalProcess_.Count > 0)
                                    {
                                        delMetalProcess = delMetalProcess.Where(d => !delMetalProcess_.Any(v => v.Id == d.Id)).ToList();
                                    }
                                    break;
                                default:
                                    continue;
                            }

                        }
                    }
                    #endregion

                    // The mapping configuration chooses, per MappingMaterialType, which property
                    // (MapField) groups items into a material code and which property
                    // (MapFieldDisplayName) supplies the name. Both are read through
                    // GetPropertyStrValue, so a field name the item type lacks throws and fails
                    // the run.
                    var orderMappingMaterialDtos = await _mappingMaterialsAppService.GetMappingMaterialsAsync(null);

                    #region 4.1.金属件计算
                    // Each metal material code produces one row with Cnt summed over its items,
                    // and groups with a blank code are dropped. The code comes from the
                    // MappingMaterialType.板材 mapping when one exists, and from ArticleID
                    // otherwise.
                    if (delMetals != null && delMetals.Any())
                    {
                        // 取订单映射配置（映射字段空：使用成品编号，映射字段不空：使用订单映射编号）
                        if (orderMappingMaterialDtos != null && orderMappingMaterialDtos.Any(d => d.MappingMaterialType == MappingMaterialType.板材))
                        {
                            var mappingDto = orderMappingMaterialDtos.FirstOrDefault(d => d.MappingMaterialType == MappingMaterialType.板材);

                            if (!string.IsNullOrWhiteSpace(mappingDto.MapFieldDisplayName))
                            {
                                // Items are grouped by the MapField value, and each group is then
                                // grouped by MapFieldDisplayName to pick a name. A code group
                                // whose items all have a blank display value produces no row.
                                var itemsBoard = delMetals
                                    .GroupBy(d => GetPropertyStrValue(d, mappingDto.MapField))
                                    .Where(v => !string.IsNullOrWhiteSpace(v.Key))
                                    .ToList();
                                if (itemsBoard != null && itemsBoard.Count > 0)
                                {
                                    foreach (var itemBoard in itemsBoard)
                                    {
                                        var itemsBoardDetails = itemBoard
                                            .ToList()
                                            .GroupBy(d => GetPropertyStrValue(d, mappingDto.MapFieldDisplayName))
                                            .Where(c => !string.IsNullOrWhiteSpace(c.Key))
                                            .ToList();
                                        if (itemsBoardDetails != null && itemsBoardDetails.Count > 0)
                                        {

                                            // The first non-blank display group supplies the name,
                                            // but Cnt sums every item in the code group, including
                                            // items with a blank display value. For example, Cnt 2
                                            // and 3 under code M1 with names "X" and "" give one
                                            // row of Cnt 5 named "X".
                                            var itemDisplayKeyOne = itemsBoardDetails.FirstOrDefault().Key;
                                            var itemBoardDetailDto = new MaterialCalculationDetailDto();
                                            itemBoardDetailDto.Cnt = itemBoard.ToList().Sum(f => f.Cnt);
                                            itemBoardDetailDto.ItemCode = itemBoard.Key;
                                            itemBoardDetailDto.ItemName = itemDisplayKeyOne;
                                            itemBoardDetailDto.ItemType = ItemType.Matel;
                                            itemBoardDetailDto.MCNO = queueDto.MCNO;
                                            materialCalculationDetailDtos.Add(itemBoardDetailDto);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a display field the mapped code is also used as the
                                // name.
                                delMetals
                                    .GroupBy(d => GetPropertyStrValue(d, mappingDto.MapField))
                                    .Where(v => !string.IsNullOrWhiteSpace(v.Key))
                                    .ToList()
                                    .ForEach(item =>
                                    {
                                        var itemBoardDetailDto = new MaterialCalculationDetailDto();
                                        itemBoardDetailDto.Cnt = item.ToList().Sum(f => f.Cnt);
                                        itemBoardDetailDto.ItemCode = item.Key;
                                        itemBoardDetailDto.ItemName = item.Key;
                                        itemBoardDetailDto.ItemType = ItemType.Matel;
                                        itemBoardDetailDto.MCNO = queueDto.MCNO;
                                        materialCalculationDetailDtos.Add(itemBoardDetailDto);
                                    });
                            }
                        }
                        else
                        {
                            // With no 板材 mapping, ArticleID groups the metals. For example, three
                            // items of ArticleID "A" with Cnt 2, 1 and 4 yield one row with Cnt 7.
                            delMetals
                                    .GroupBy(c => c.ArticleID).Where(v => !string.IsNullOrWhiteSpace(v.Key))
                                    .ToList()
                                    .ForEach(item =>
                                    {
                                        var itemBoardDetailDto = new MaterialCalculationDetailDto();
                                        itemBoardDetailDto.Cnt = item.ToList().Sum(f => f.Cnt);
                                        itemBoardDetailDto.ItemCode = item.Key;
                                        itemBoardDetailDto.ItemName = item.Key;
                                        itemBoardDetailDto.ItemType = ItemType.Matel;
                                        itemBoardDetailDto.MCNO = queueDto.MCNO;
                                        materialCalculationDetailDtos.Add(itemBoardDetailDto);
                                    });
                        }

                    }
                    #endregion

                    #region 4.2.线材
                    // Process metal codes come from the MappingMaterialType.五金 mapping, or from
                    // ArticleID when there is none. If the queue has an SPP detail with the same
                    // code, that detail's Length turns the total item length into a whole number
                    // of stock pieces.
                    if (delMetalProcess != null && delMetalProcess.Any())
                    {
                        // 取订单映射配置（映射字段空：使用成品编号，映射字段不空：使用订单映射编号）
                        if (orderMappingMaterialDtos != null && orderMappingMaterialDtos.Any(d => d.MappingMaterialType == MappingMaterialType.五金))
                        {
                            var mappingMaterialDto = orderMappingMaterialDtos.FirstOrDefault(d => d.MappingMaterialType == MappingMaterialType.五金);
                            if (mappingMaterialDto != null && !string.IsNullOrWhiteSpace(mappingMaterialDto.MapFieldDisplayName))
                            {
                                var items_metal = delMetalProcess
                                  .GroupBy(d => GetPropertyStrValue(d, mappingMaterialDto.MapField))
                                  .Where(v => !string.IsNullOrWhiteSpace(v.Key))
                                  .ToList();
                                if (items_metal != null && items_metal.Count > 0)
                                {
                                    foreach (var mapField_metalItem in items_metal)
                                    {
                                        var items_metal_Details = mapField_metalItem
                                            .ToList()
                                            .GroupBy(d => GetPropertyStrValue(d, mappingMaterialDto.MapFieldDisplayName))
                                            .Where(c => !string.IsNullOrWhiteSpace(c.Key))
                                            .ToList();

                                        if (items_metal_Details != null && items_metal_Details.Count > 0)
                                        {
                                            var itemMetalDetailDto = new MaterialCalculationDetailDto();
                                            // An SPP detail with this code supplies the code, the
                                            // name and the stock length. For example, item lengths
                                            // summing to 7700 against a detail Length of 3 give
                                            // 7700 / 3000 ≈ 2.57, which Ceiling raises to Cnt 3.
                                            // Total is then 7700 / 1000 = 7.7, and Specifications
                                            // is "3".
                                            if (queueDetails != null && queueDetails.Any(c => c.BoardCode == mapField_metalItem.Key && c.DetailType == ItemType.SPP))
                                            {
                                                var queueDetailDto_Bar = queueDetails
                                                    .FirstOrDefault(c => c.BoardCode == mapField_metalItem.Key && c.DetailType == ItemType.SPP);
                                                itemMetalDetailDto.ItemCode = queueDetailDto_Bar.BoardCode;
                                                itemMetalDetailDto.ItemName = queueDetailDto_Bar.MatName;
                                                // The queue detail Length is multiplied by 1000 so
                                                // that it divides item lengths that Total, a few
                                                // lines below, scales down by 1000.
                                                var itemCount_Metal = mapField_metalItem.ToList().Sum(b => b.Length) / (queueDetailDto_Bar.Length * 1000);
                                                itemMetalDetailDto.Cnt = (float)System.Math.Ceiling(System.Convert.ToDouble(itemCount_Metal));
                                                // 用量
                                                itemMetalDetailDto.Total = mapField_metalItem.ToList().Sum(b => b.Length) / 1000;
                                                itemMetalDetailDto.Total = Math.Round(itemMetalDetailDto.Total, 2);
                                                itemMetalDetailDto.Specifications = queueDetailDto_Bar.Length.ToString();
                                            }
                                            else
                                            {
                                                // Without a queue detail of this code there is no
                                                // stock length. Cnt stays at a flat 1 and only Total
                                                // carries the quantity, left unrounded.
                                                var itemDisplayKeyMetal = items_metal_Details.FirstOrDefault().Key;
                                                itemMetalDetailDto.ItemCode = mapField_metalItem.Key;
                                                itemMetalDetailDto.ItemName = itemDisplayKeyMetal;
                                                //用量
                                                itemMetalDetailDto.Total = mapField_metalItem.ToList().Sum(b => b.Length) / 1000;
                                                itemMetalDetailDto.Cnt = 1;
                                            }
                                            itemMetalDetailDto.ItemType = ItemType.SPP;
                                            itemMetalDetailDto.MCNO = queueDto.MCNO;
                                            materialCalculationDetailDtos.Add(itemMetalDetailDto);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This branch applies the same per-code logic without a display
                                // field. When no SPP detail matches, the mapped code doubles as
                                // the name.
                                delMetalProcess
                                    .GroupBy(c => GetPropertyStrValue(c, mappingMaterialDto.MapField))
                                    .Where(v => !string.IsNullOrWhiteSpace(v.Key))
                                    .ToList()
                                    .ForEach(item =>
                                    {
                                        var itemMetalDetailDto = new MaterialCalculationDetailDto();
                                        if (queueDetails != null && queueDetails.Any(c => c.BoardCode == item.Key && c.DetailType == ItemType.SPP))
                                        {
                                            var queueDetailDto_Bar = queueDetails
                                                .FirstOrDefault(c => c.BoardCode == item.Key && c.DetailType == ItemType.SPP);
                                            itemMetalDetailDto.ItemCode = queueDetailDto_Bar.BoardCode;
                                            itemMetalDetailDto.ItemName = queueDetailDto_Bar.MatName;
                                            var itemCount_Metal = item.ToList().Sum(b => b.Length) / (queueDetailDto_Bar.Length * 1000);
                                            itemMetalDetailDto.Cnt = (float)System.Math.Ceiling(System.Convert.ToDouble(itemCount_Metal));
                                            // 用量
                                            itemMetalDetailDto.Total = item.ToList().Sum(b => b.Length) / 1000;
                                            itemMetalDetailDto.Total = Math.Round(itemMetalDetailDto.Total, 2);
                                            itemMetalDetailDto.Specifications = queueDetailDto_Bar.Length.ToString();
                                        }
                                        else
                                        {
                                            itemMetalDetailDto.ItemCode = item.Key;
                                            itemMetalDetailDto.ItemName = item.Key;
                                            //用量
                                            itemMetalDetailDto.Total = item.ToList().Sum(b => b.Length) / 1000;
                                            itemMetalDetailDto.Cnt = 1;
                                        }
                                        itemMetalDetailDto.ItemType = ItemType.SPP;
                                        itemMetalDetailDto.MCNO = queueDto.MCNO;
                                        materialCalculationDetailDtos.Add(itemMetalDetailDto);
                                    });
                            }
                        }
                        else
                        {
                            // With no 五金 mapping, ArticleID is both the grouping key and the code
                            // looked up among the SPP queue details.
                            delMetalProcess
                               .GroupBy(c => c.ArticleID).Where(v => !string.IsNullOrWhiteSpace(v.Key))
                               .ToList()
                               .ForEach(item =>
                               {
                                   var itemMetalDetailDto = new MaterialCalculationDetailDto();
                                   if (queueDetails != null && queueDetails.Any(c => c.BoardCode == item.Key && c.DetailType == ItemType.SPP))
                                   {
                                       var queueDetailDto_Bar = queueDetails
                                           .FirstOrDefault(c => c.BoardCode == item.Key && c.DetailType == ItemType.SPP);
                                       itemMetalDetailDto.ItemCode = queueDetailDto_Bar.BoardCode;
                                       itemMetalDetailDto.ItemName = queueDetailDto_Bar.MatName;
                                       var itemCount_Metal = item.ToList().Sum(b => b.Length) / (queueDetailDto_Bar.Length * 1000);
                                       itemMetalDetailDto.Cnt = (float)System.Math.Ceiling(System.Convert.ToDouble(itemCount_Metal));
                                       // 用量
                                       itemMetalDetailDto.Total = item.ToList().Sum(b => b.Length) / 1000;
                                       itemMetalDetailDto.Total = Math.Round(itemMetalDetailDto.Total, 2);
                                       itemMetalDetailDto.Specifications = queueDetailDto_Bar.Length.ToString();
                                   }
                                   else
                                   {
                                       itemMetalDetailDto.ItemCode = item.Key;
                                       itemMetalDetailDto.ItemName = item.Key;
                                       //用量
                                       itemMetalDetailDto.Total = item.ToList().Sum(b => b.Length) / 1000;
                                       itemMetalDetailDto.Cnt = 1;
                                   }
                                   itemMetalDetailDto.ItemType = ItemType.SPP;
                                   itemMetalDetailDto.MCNO = queueDto.MCNO;
                                   materialCalculationDetailDtos.Add(itemMetalDetailDto);
                               });
                        }
                    }
                    #endregion

                    #region 4.3.封边&贴面计算
                    // Edges with Prfthk of 0 or less are dropped before grouping. An Edge queue
                    // detail with the same code turns the summed Prflen into whole stock units
                    // through its Length. Otherwise Cnt is 1 and Total alone carries the quantity.
                    if (delEdges != null && delEdges.Count > 0)
                    {
                        // 取订单映射配置（映射字段空：使用成品编号，映射字段不空：使用订单映射编号）
                        if (orderMappingMaterialDtos != null && orderMappingMaterialDtos.Any(d => d.MappingMaterialType == MappingMaterialType.封边条))
                        {
                            var mapping = orderMappingMaterialDtos.FirstOrDefault(d => d.MappingMaterialType == MappingMaterialType.封边条);
                            // 剔除封边厚度为0的数据
                            delEdges = delEdges.Where(c => c.Prfthk > 0).ToList();
                            // Unlike in the metal branches, blank group keys are kept here. Their
                            // rows end up with a blank ItemCode and are removed before step 6.
                            var itemGroups = delEdges.GroupBy(c => GetPropertyStrValue(c, mapping.MapField)).ToList();
                            foreach (var item_group in itemGroups)
                            {
                                if (!string.IsNullOrWhiteSpace(mapping.MapFieldDisplayName))
                                {
                                    var itemEdgeDto = new MaterialCalculationDetailDto();
                                    var itemEdges = item_group.ToList()
                                                             .GroupBy(d => GetPropertyStrValue(d, mapping.MapFieldDisplayName))
                                                             .Where(c => !string.IsNullOrWhiteSpace(c.Key))
                                                             .ToList();
                                    if (queueDetails != null && queueDetails.Any(c => c.BoardCode == item_group.Key && c.DetailType == ItemType.Edge))
                                    {
                                        // When several Edge queue details share the code, the one
                                        // with the greatest Length is used. For example, details
                                        // of Length 50 and 100 for code E1 pick 100.
                                        var queueDetailDto = queueDetails
                                               .Where(c => c.DetailType == ItemType.Edge)
                                                .OrderByDescending(c => c.Length).ToList()
                                                .FirstOrDefault(c => c.BoardCode == item_group.Key && c.DetailType == ItemType.Edge);
                                        string unit = string.Empty;
                                        unit = queueDetailDto.Length + "";
                                        itemEdgeDto.ItemCode = queueDetailDto.BoardCode;
                                        itemEdgeDto.ItemName = queueDetailDto.MatName;
                                        //将 总量/宽(59)*1000 换算成卷
                                        var itemCount_Edge = item_group.ToList().Sum(b => b.Prflen) / queueDetailDto.Length / 1000;
                                        itemEdgeDto.Cnt = (float)System.Math.Ceiling(System.Convert.ToDouble(itemCount_Edge));
                                        itemEdgeDto.Total = item_group.ToList().Sum(b => b.Prflen) / 1000;
                                        itemEdgeDto.Total = Math.Round(itemEdgeDto.Total, 2);
                                        itemEdgeDto.Specifications = unit;
                                    }
                                    else
                                    {
                                        // If every display value in the group is blank, the name
                                        // stays empty, yet unlike the metal branch a row is still
                                        // written.
                                        var itemDisplayKeyEdge = string.Empty;
                                        if (itemEdges != null && itemEdges.Count > 0)
                                        {
                                            itemDisplayKeyEdge = itemEdges.FirstOrDefault().Key;
                                        }
                                        itemEdgeDto.ItemCode = item_group.Key;
                                        itemEdgeDto.ItemName = itemDisplayKeyEdge;
                                        itemEdgeDto.Total = item_group.ToList().Sum(b => b.Prflen) / 1000;
                                        itemEdgeDto.Cnt = 1;
                                    }
                                    itemEdgeDto.ItemType = ItemType.Edge;
                                    // Every edge row, whatever branch built it, gets an empty
                                    // UnitCode.
                                    itemEdgeDto.UnitCode = "";
                                    itemEdgeDto.MCNO = queueDto.MCNO;
                                    materialCalculationDetailDtos.Add(itemEdgeDto);
                                }
                                else
                                {
                                    var itemEdgeDto = new MaterialCalculationDetailDto();
                                    if (queueDetails != null && queueDetails.Any(c => c.BoardCode == item_group.Key && c.DetailType == ItemType.Edge))
                                    {
                                        var queueDetailDto = queueDetails
                                               .Where(c => c.DetailType == ItemType.Edge)
                                                .OrderByDescending(c => c.Length).ToList()
                                                .FirstOrDefault(c => c.BoardCode == item_group.Key && c.DetailType == ItemType.Edge);
                                        string unit = string.Empty;
                                        unit = queueDetailDto.Length + "";
                                        itemEdgeDto.ItemCode = queueDetailDto.BoardCode;
                                        itemEdgeDto.ItemName = queueDetailDto.MatName;
                                        //将 总量/宽(59)*1000 换算成卷
                                        var itemCount_Edge = item_group.ToList().Sum(b => b.Prflen) / queueDetailDto.Length / 1000;
                                        itemEdgeDto.Cnt = (float)System.Math.Ceiling(System.Convert.ToDouble(itemCount_Edge));
                                        itemEdgeDto.Total = item_group.ToList().Sum(b => b.Prflen) / 1000;
                                        itemEdgeDto.Total = Math.Round(itemEdgeDto.Total, 2);
                                        itemEdgeDto.Specifications = unit;
                                    }
                                    else
                                    {
                                        itemEdgeDto.ItemCode = item_group.Key;
                                        itemEdgeDto.ItemName = item_group.Key;
                                        itemEdgeDto.Total = item_group.ToList().Sum(b => b.Prflen) / 1000;
                                        itemEdgeDto.Cnt = 1;
                                    }
                                    itemEdgeDto.ItemType = ItemType.Edge;
                                    itemEdgeDto.UnitCode = "";
                                    itemEdgeDto.MCNO = queueDto.MCNO;
                                    materialCalculationDetailDtos.Add(itemEdgeDto);
                                }
                            }
                        }
                        else
                        {
                            // Without a 封边条 mapping, edges are grouped by Prfid and PRFBESTELLUNG
                            // together, and PRFBESTELLUNG becomes the code whenever it is not
                            // blank. Two groups with the same PRFBESTELLUNG but different Prfid
                            // values therefore produce two rows with the same ItemCode.
                            var edgeGroups = delEdges.Where(c => c.Prfthk > 0).GroupBy(c => new { c.Prfid, c.PRFBESTELLUNG }).ToList();
                            foreach (var itemEdge in edgeGroups)
                            {
                                var edgeKey = string.Empty;
                                if (string.IsNullOrWhiteSpace(itemEdge.Key.PRFBESTELLUNG))
                                {
                                    edgeKey = itemEdge.Key.Prfid;
                                }
                                else
                                {
                                    edgeKey = itemEdge.Key.PRFBESTELLUNG;
                                }
                                var itemEdgeDto = new MaterialCalculationDetailDto();
                                if (queueDetails != null && queueDetails.Any(c => c.BoardCode == edgeKey && c.DetailType == ItemType.Edge))
                                {
                                    var queueDetailDto = queueDetails
                                            .Where(c => c.DetailType == ItemType.Edge)
                                            .OrderByDescending(c => c.Length).ToList()
                                            .FirstOrDefault(c => c.BoardCode == edgeKey && c.DetailType == ItemType.Edge);
                                    itemEdgeDto.ItemCode = queueDetailDto.BoardCode;
                                    itemEdgeDto.ItemName = queueDetailDto.MatName;
                                    //将 总量/宽(59)*1000 换算成卷
                                    var itemCount_Edge = itemEdge.ToList().Sum(b => b.Prflen) / queueDetailDto.Length / 1000;
                                    itemEdgeDto.Cnt = (float)System.Math.Ceiling(System.Convert.ToDouble(itemCount_Edge));
                                    itemEdgeDto.Total = itemEdge.ToList().Sum(b => b.Prflen) / 1000;
                                    itemEdgeDto.Total = Math.Round(itemEdgeDto.Total, 2);
                                    itemEdgeDto.Specifications = queueDetailDto.Length + "";
                                }
                                else
                                {
                                    itemEdgeDto.ItemCode = edgeKey;
                                    // Without a queue detail of this code the name stays the
                                    // profile id even when the code came from PRFBESTELLUNG.
                                    itemEdgeDto.ItemName = itemEdge.Key.Prfid;
                                    itemEdgeDto.Total = itemEdge.ToList().Sum(b => b.Prflen) / 1000;
                                    itemEdgeDto.Cnt = 1;
                                }
                                itemEdgeDto.ItemType = ItemType.Edge;
                                itemEdgeDto.UnitCode = "";
                                itemEdgeDto.MCNO = queueDto.MCNO;
                                materialCalculationDetailDtos.Add(itemEdgeDto);
                            }
                        }
                    }
                    #endregion

                    #region 4.4.部件映射
                    // boardMappingDto is set only when parts remain and a 部件 mapping exists. The
                    // NestSaw branch uses it to match result keys back to parts, and falls back to
                    // Matid when it is null.
                    MappingMaterialDto boardMappingDto = null;
                    if (delParts != null && delParts.Any() &&
                        orderMappingMaterialDtos != null)
                    {
                        if (orderMappingMaterialDtos.Any(d => d.MappingMaterialType == MappingMaterialType.部件))
                        {
                            boardMappingDto = orderMappingMaterialDtos.FirstOrDefault(d => d.MappingMaterialType == MappingMaterialType.部件);
                        }
                    }
                    #endregion

                    // The NestSaw channel builds board rows by nesting parts onto the queue's
                    // Board details. Any other channel takes board rows from
                    // materialCalculationDetailDtos_CR instead.
                    if (calculationChannel == CalculationChannel.NestSaw)
                    {
                        #region PenoWin计算
                        // The configuration values and the zero saw arguments further down are
                        // passed to the engine as they stand. BatchName is the queue's MCNO.
                        var cuttingNesSawConfig = new SawNestConfig();
                        cuttingNesSawConfig.LoopCount = 2;
                        cuttingNesSawConfig.Margin = 0;
                        cuttingNesSawConfig.sawRadius = Convert.ToDecimal(4);
                        var batchName = queueDto.MCNO;
                        cuttingNesSawConfig.BatchName = batchName;
                        var sawRadius = decimal.Zero;
                        var minsawPrecision = decimal.Zero;
                        var sawPrecision = decimal.Zero;

                        #region 部件
                        // Parts get the queue's OrderNos string as their OrderId, and their
                        // MatName is lowercased, like every board MatName. The result keys are
                        // later compared against lowercased part and queue codes.
                        var partEntitys = await GetPartEntitiesAsync(delParts, queueDto.OrderNos, false);
                        #endregion

                        #region 板材
                        var boardQueueDetailDtos = queueDetails.Where(c => c.DetailType == ItemType.Board).ToList();
                        // Only queue details with DetailType Board become nesting boards, and
                        // boardQueueDetailDtos is kept to restore their original-case codes below.
                        var boardEntities = await GetBoardEntitiesAsync(boardQueueDetailDtos);
                        #endregion

                        // Parts and boards with a blank MatName, for example from a blank mapped
                        // value, are dropped before nesting.
                        partEntitys = partEntitys.Where(d => !string.IsNullOrWhiteSpace(d.MatName)).ToList();
                        boardEntities = boardEntities.Where(d => !string.IsNullOrWhiteSpace(d.MatName)).ToList();

                        #region 料号 + 优化批次
                        var cutNestSawInstance = CutNestSaw.GetInstance();

                        // The result dictionary maps each key to a list of result entries. Each
                        // key becomes one Board row whose Cnt is the number of entries under that
                        // key.
                        var resultInfoEntitiesDic = cutNestSawInstance.CuttingNestEntitiesResult(
                                                                     partEntitys,
                                                                     boardEntities,
                                                                     batchName,
                                                                     cuttingNesSawConfig,
                                                                     sawRadius,
                                                                     minsawPrecision,
                                                                     sawPrecision,
                                                                     _ignoreUnUsed: false);

                        if (resultInfoEntitiesDic != null && resultInfoEntitiesDic.ResultEitiesDic != null && resultInfoEntitiesDic.ResultEitiesDic.Keys.Count > 0)
                        {
                            foreach (var resItemKey in resultInfoEntitiesDic.ResultEitiesDic.Keys)
                            {
                                var itemMaterialDto = new MaterialCalculationDetailDto();
                                itemMaterialDto.MCNO = queueDto.MCNO;
                                itemMaterialDto.ItemType = ItemType.Board;
                                var resultInfoEntitysList = resultInfoEntitiesDic.ResultEitiesDic[resItemKey].ToList();
                                BoardEntity boardEntity = null;

                                // The loop keeps only the board matched for the last entry, so
                                // Specifications shows that board's Length*Width*Thick. Every
                                // board has a fresh Guid BoardID, so each entry matches at most
                                // one board.
                                if (resultInfoEntitysList != null && resultInfoEntitysList.Any())
                                {
                                    foreach (var resultInfo in resultInfoEntitysList)
                                    {
                                        var entity = resultInfo.BoardEntity;
                                        boardEntity = boardEntities.FirstOrDefault(d => d.BoardID == entity.BoardID);
                                    }
                                }

                                var ctr = resultInfoEntitiesDic.ResultEitiesDic[resItemKey].Count;
                                itemMaterialDto.ItemCode = resItemKey;
                                itemMaterialDto.ItemName = resItemKey;
                                itemMaterialDto.Cnt = ctr;
                                // 保存物料规格信息=======================
                                if (boardEntity != null)
                                {
                                    var spec = boardEntity.Length + "*" + boardEntity.Width + "*" + boardEntity.Thick;
                                    itemMaterialDto.Specifications = spec;
                                }

                                //  保存物料单位信息(封面面积 (M*M)) ==============================================
                                List<OrderItemDetailDto> assemblyEntities = null;
                                // Parts are matched to the key by their lowercased mapped value,
                                // or by their lowercased Matid when no mapping exists. A null
                                // mapped value makes GetPropertyStrValue throw and fails the run.
                                if (boardMappingDto != null)
                                {
                                    assemblyEntities = delParts.Where(c => GetPropertyStrValue(c, boardMappingDto.MapField).ToLower() == resItemKey).ToList();
                                }
                                else
                                {
                                    assemblyEntities = delParts.Where(c => c.Matid.ToLower() == resItemKey).ToList();
                                }
                                // The matched parts' AssemblyArea is summed, with null counted as
                                // 0, and rounded to 2 decimals. The Board queue detail with the
                                // same code restores the original-case BoardCode and MatName.
                                // Without matching parts, the code and the name stay the
                                // lowercased key.
                                if (assemblyEntities != null && assemblyEntities.Any())
                                {
                                    itemMaterialDto.Total = assemblyEntities.Sum(d => d.AssemblyArea ?? 0);
                                    itemMaterialDto.Total = Math.Round(itemMaterialDto.Total, 2);
                                    var qItem = boardQueueDetailDtos
                                         .FirstOrDefault(d => d.BoardCode.ToLower() == resItemKey);
                                    if (qItem != null)
                                    {
                                        itemMaterialDto.ItemCode = qItem.BoardCode;
                                        itemMaterialDto.ItemName = qItem.MatName;
                                    }
                                }
                                materialCalculationDetailDtos.Add(itemMaterialDto);
                            }
                        }
                        #endregion
                        #endregion
                    }
                    else
                    {
                        // Caller-supplied rows are added as given. When the queue has details,
                        // Total is recomputed from the parts that share the row's Matid
                        // case-insensitively, and ItemCode takes that part's spelling.
                        if (materialCalculationDetailDtos_CR != null && materialCalculationDetailDtos_CR.Any())
                        {
                            foreach (var item in materialCalculationDetailDtos_CR)
                            {
                                if (queueDetails != null && queueDetails.Count > 0)
                                {
                                    var assemblyEntities = delParts.Where(c => c.Matid.ToLower() == item.ItemCode.ToLower()).ToList();
                                    item.Total = assemblyEntities.Sum(d => d.AssemblyArea ?? 0);
                                    item.Total = Math.Round(item.Total, 2);
                                    // If no part matches, assemblyEntity is null and reading Matid
                                    // throws, which sends the run to the catch block and logs it
                                    // as failed.
                                    var assemblyEntity = assemblyEntities.FirstOrDefault();
                                    item.ItemCode = assemblyEntity.Matid;
                                }
                                materialCalculationDetailDtos.Add(item);
                            }
                        }
                    }

                    #region 5.0.金属件喷油 和 5.1.柜体喷油(金属件工艺)

                    // Surface rows are built from every assembly part in orderMaterials, not from
                    // delParts, so step 3 Board rules do not remove these parts. Here a rule keeps
                    // only the parts it matches. A rule that matches nothing, or fails while
                    // evaluating, leaves the list unchanged; for example, a rule matching 4 of 10
                    // parts narrows the list to those 4 for the next rule.
                    var results_Metal = new List<MaterialCalculationDetailDto>();
                    var metalAssemblyEntities = orderMaterials.Where(c => c.Discriminator == nameof(AssemblyEntity) && c.SysType == (int)ItemSysType.Parts).ToList();
                    if (materialCalculationRulesDtos != null && materialCalculationRulesDtos.Count > 0)
                    {
                        var materialCalculationRules = materialCalculationRulesDtos
                            .Where(d => d.FilterType == MaterialFilterType.Subsurface ||
                            d.FilterType == MaterialFilterType.Sutsurface).ToList();
                        if (materialCalculationRules != null && materialCalculationRules.Count > 0)
                        {
                            foreach (var rulesDto in materialCalculationRules)
                            {
                                IQueryable<OrderItemDetailDto> source = null;
                                var expr = CriteriaOperator.Parse(rulesDto.RuleExpression);
                                source = metalAssemblyEntities.AsQueryable().AppendWhere(new CriteriaToEFExpressionConverter(), expr) as IQueryable<OrderItemDetailDto>;
                                if (!QueryableIsEmpty(source))
                                {
                                    metalAssemblyEntities = source.ToList();
                                }
                            }
                        }
                    }

                    // Each part can add to a top surface row keyed by Surftid and to a bottom
                    // surface row keyed by Surfbid, looked up by code and ItemType. Cnt counts the
                    // contributing parts, and Total accumulates length times width, each divided
                    // by 1000.
                    foreach (var item in metalAssemblyEntities)
                    {
                        if (!string.IsNullOrWhiteSpace(item.Surftid))
                        {
                            var itemMaterial = results_Metal.FirstOrDefault(d => d.ItemCode == item.Surftid && d.ItemType == ItemType.TopSurf);
                            var itemMaterial_SurfTlen = item.SurfTlen ?? 0;
                            // For example, SurfTlen 3000 and SurfTwidth 2000 add 3 * 2 = 6 to
                            // Total. A second such part with the same Surftid makes Cnt 2 and
                            // Total 12, and a missing dimension counts as 0.
                            var itemMaterial_SurfTlen_SurfTwidth = itemMaterial_SurfTlen / 1000 * ((item.SurfTwidth ?? 0) / 1000);

                            if (itemMaterial != null)
                            {
                                itemMaterial.Total = itemMaterial.Total + itemMaterial_SurfTlen_SurfTwidth;
                                itemMaterial.Cnt = itemMaterial.Cnt + 1;
                            }
                            else
                            {
                                var itemMaterialDto = new MaterialCalculationDetailDto();
                                itemMaterialDto.ItemCode = item.Surftid;
                                itemMaterialDto.ItemType = ItemType.TopSurf;
                                itemMaterialDto.Total = itemMaterial_SurfTlen_SurfTwidth;
                                itemMaterialDto.ItemName = item.Surftnam;
                                itemMaterialDto.Cnt = 1;
                                itemMaterialDto.MCNO = queueDto.MCNO;
                                results_Metal.Add(itemMaterialDto);
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(item.Surfbid))
                        {
                            var itemMaterial = results_Metal.FirstOrDefault(d => d.ItemCode == item.Surfbid && d.ItemType == ItemType.BottomSurf);
                            var itemMaterial_SurfTlen = item.SurfBlen / 1000 * (item.SurfBwidth / 1000);
                            if (itemMaterial != null)
                            {
                                itemMaterial.Total = itemMaterial.Total + itemMaterial_SurfTlen;
                                itemMaterial.Cnt = itemMaterial.Cnt + 1;
                            }
                            else
                            {
                                var itemMaterialDto = new MaterialCalculationDetailDto();
                                itemMaterialDto.ItemCode = item.Surfbid;
                                itemMaterialDto.Total = itemMaterial_SurfTlen;
                                itemMaterialDto.ItemType = ItemType.BottomSurf;
                                itemMaterialDto.ItemName = item.Surfbnam;
                                itemMaterialDto.Cnt = 1;
                                itemMaterialDto.MCNO = queueDto.MCNO;
                                results_Metal.Add(itemMaterialDto);
                            }
                        }
                    }

                    // Rows with a blank ItemCode are dropped before the surface rows are added.
                    // Surface rows always have a non-blank code, because of the checks above.
                    materialCalculationDetailDtos = materialCalculationDetailDtos
                        .Where(c => !string.IsNullOrWhiteSpace(c.ItemCode)).ToList();
                    if (results_Metal.Any())
                    {
                        // Surface Totals are rounded to 2 decimals only once, after all
                        // accumulation is done, so rounding errors do not build up part by part.
                        results_Metal.ForEach(d => d.Total = Math.Round(d.Total, 2));
                        materialCalculationDetailDtos.AddRange(results_Metal);
                    }
                    #endregion

                    #region 6.处理订单和订单明细的物料计算
                    // The order service receives the header, all detail rows and the order ids in
                    // one call. An exception from this call skips the success closing and takes
                    // the failure path instead.
                    var outParam = new DealCalculationOrdersMaterialResultInput();
                    outParam.MaterialCalculationDetailDtos = materialCalculationDetailDtos;
                    outParam.MaterialCalculationDto = materialCalculationDto;
                    outParam.OrderIds = OrderIds;
                    await _orderAppService.DealCalculationOrdersMaterialResultAsync(outParam);

                    #endregion


                    #region 结束队列

                    // 结束队列
                    outDealEndMaterialCalculationQueueDtoParam.CalculationStatus = CalculationStatus.CalculationSuccessful;
                    // The success closing uses the MCNO argument rather than queueDto.MCNO,
                    // together with the order ids joined by commas.
                    outDealEndMaterialCalculationQueueDtoParam.MCNO = MCNO;
                    outDealEndMaterialCalculationQueueDtoParam.OrderNos = string.Join(",", OrderIds);
                    await DealEndMaterialCalculationQueueAsync(new DealEndMaterialCalculationQueueDto()
                    {
                        MCNO = outDealEndMaterialCalculationQueueDtoParam.MCNO,
                        MaterialCalculationLog = outDealEndMaterialCalculationQueueDtoParam
                    });
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends here, including one from the success
                // closing call. The message goes to both the result and the log, the queue entry
                // is closed with IsError set, and the method returns normally with IsScucess
                // false.
                map.IsScucess = false;
                map.Msg = ex.Message;

                // 记录LOG
                outDealEndMaterialCalculationQueueDtoParam.ExceptionMsg = ex.Message;
                outDealEndMaterialCalculationQueueDtoParam.MCNO = MCNO;
                outDealEndMaterialCalculationQueueDtoParam.OrderNos = string.Join(",", OrderIds);
                outDealEndMaterialCalculationQueueDtoParam.CalculationStatus = CalculationStatus.CalculationFailed;
                map.IsScucess = false;
                // An exception thrown by this failure closing call is not caught and propagates to
                // the caller.
                await DealEndMaterialCalculationQueueAsync(new DealEndMaterialCalculationQueueDto()
                {
                    MCNO = outDealEndMaterialCalculationQueueDtoParam.MCNO,
                    IsError = true,
                    MaterialCalculationLog = outDealEndMaterialCalculationQueueDtoParam
                });
            }

            return map;
        }

        #region 辅助方法
        /// <summary>
        /// 获取板材Item
        /// </summary>
        /// <param name="boardMaterialCalculationQueueDetailDtos"></param>
        /// <returns></returns>
        private async Task<List<BoardEntity>> GetBoardEntitiesAsync(List<MaterialCalculationQueueDetailDto> boardMaterialCalculationQueueDetailDtos)
        {
            // Each queue Board detail becomes one BoardEntity with a new Guid BoardID, so no two
            // boards share an id. The Grain and BoardNumber values are fixed as they stand.
            var entities = new List<BoardEntity>();
            foreach (var d in boardMaterialCalculationQueueDetailDtos)
            {
                var entity = new BoardEntity();
                entity.Length = (float)d.Length;
                entity.Width = (float)d.Width;
                entity.Thick = (float)d.Thk;
                entity.BoardID = Guid.NewGuid().ToString();
                entity.OrderTrialName = d.BoardCode;
                // MatName is the lowercased BoardCode so that it compares equal to the lowercased
                // part MatName values. OrderTrialName keeps the original case.
                entity.MatName = d.BoardCode.ToLower();
                entity.Grain = "0";
                entity.BoardNumber = 9999;
                entities.Add(entity);
            }

            return entities;
        }

        /// <summary>
        /// 获取封边Item
        /// </summary>
        /// <param name="edgeDtos"></param>
        /// <returns></returns>
        private async Task<List<PartEntity>> GetPartEntitiesForEdgesAsync(
            List<EdgeDto> edgeDtos,
            string order)
        {
            // Edges are grouped by Prfid and Prflen, giving one part per distinct length of each
            // profile. For example, three edges of profile P at length 500 give one part of Cleng
            // 500 and Qty 3, and width and thickness are fixed values.
            var partEntitys = new List<PartEntity>();
            var items_Peno_EDGE = edgeDtos.GroupBy(c => new
            {
                c.Prfid,
                c.Prflen
            }).ToList();

            foreach (var item in items_Peno_EDGE)
            {
                var partEntity = new PartEntity();
                partEntity.Cleng = (float)item.Key.Prflen;

                partEntity.CWidth = 100;

                partEntity.CThk = 20;

                partEntity.DetailName = item.Key.Prfid;

                partEntity.MatName = item.Key.Prfid.ToLower();

                partEntity.Barcode = Guid.NewGuid().ToString();

                // Qty is the number of edges in the group, not a sum of any count field.
                partEntity.Qty = Convert.ToInt32(item
                                                .ToList()
                                                .Count());

                partEntity.Grain = "0";

                partEntity.OrderId = order;

                partEntitys.Add(partEntity);
            }

            return partEntitys;
        }

        /// <summary>
        /// 获取零部件Item
        /// </summary>
        /// <param name="OrderItemDetailDtos"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        private async Task<List<PartEntity>> GetPartEntitiesAsync(
            List<OrderItemDetailDto> OrderItemDetailDtos,
            string order,
            bool IsMetal = false)
        {
            // Parts are built in one of three ways. With a 部件 mapping, each order item becomes a
            // part grouped by its mapped value; without one, each distinct material and size
            // becomes a part with summed quantities. With IsMetal set, each item becomes a part
            // grouped by DetailName.
            var partEntitys = new List<PartEntity>();
            if (!IsMetal)
            {
                var mappingMaterialDtos = await _mappingMaterialsAppService.GetMappingMaterialsAsync(null);
                if (mappingMaterialDtos != null && mappingMaterialDtos.Any(d => d.MappingMaterialType == MappingMaterialType.部件))
                {
                    var mapping = mappingMaterialDtos.FirstOrDefault(d => d.MappingMaterialType == MappingMaterialType.部件);

                    // MatName is the group's lowercased mapped value. If a display field is
                    // configured, its first non-blank value replaces DetailName on every part of
                    // the group, and null dimensions become 0.
                    OrderItemDetailDtos
                       .GroupBy(d => GetPropertyStrValue(d, mapping.MapField))
                       .ToList()
                       .ForEach(item =>
                       {
                           var itemDetails = item.ToList();
                           if (itemDetails != null && itemDetails.Count > 0)
                           {
                               // 定义零件标签
                               string resDetailName = string.Empty;
                               // 取零件标签映射
                               if (!string.IsNullOrWhiteSpace(mapping.MapFieldDisplayName))
                               {
                                   var itemsBoardDetails = itemDetails
                                            .GroupBy(d => GetPropertyStrValue(d, mapping.MapFieldDisplayName))
                                            .Where(c => !string.IsNullOrWhiteSpace(c.Key))
                                            .ToList();
                                   if (itemsBoardDetails != null && itemsBoardDetails.Count > 0)
                                   {
                                       resDetailName = itemsBoardDetails.FirstOrDefault().Key;
                                   }
                               }

                               foreach (var itemDetail in item.ToList())
                               {
                                   var partEntity = new PartEntity();
                                   partEntity.Cleng = itemDetail.Cleng == null ? 0 : (float)itemDetail.Cleng;
                                   partEntity.CWidth = itemDetail.Cwidth == null ? 0 : (float)itemDetail.Cwidth;
                                   partEntity.CThk = itemDetail.Cthk == null ? 0 : (float)itemDetail.Cthk;
                                   partEntity.DetailName = itemDetail.DetailName;
                                   if (!string.IsNullOrWhiteSpace(resDetailName))
                                   {
                                       partEntity.DetailName = resDetailName;
                                   }
                                   partEntity.MatName = item.Key.ToLower();
                                   partEntity.Barcode = Guid.NewGuid().ToString();
                                   // When Cnt is fractional, Convert.ToInt32 rounds it to the
                                   // nearest integer, with ties going to even, instead of
                                   // truncating it.
                                   partEntity.Qty = Convert.ToInt32(itemDetail.Cnt);
                                   partEntity.Grain = "0";
                                   partEntity.OrderId = order;
                                   partEntitys.Add(partEntity);
                               }
                           }
                       });
                }
                else
                {
                    // Items with equal Matid, Matname, DetailName, size and Matgrid merge into one
                    // part whose Qty is the summed Cnt. For example, two lines with Cnt 2 and 3
                    // make Qty 5. Unlike the mapped branch, a null dimension fails the float cast
                    // here.
                    OrderItemDetailDtos.GroupBy(d => new { d.Matid, d.Matname, d.DetailName, d.Cleng, d.Cwidth, d.Cthk, d.Matgrid })
                        .ToList()
                        .ForEach(item =>
                        {
                            var partEntity = new PartEntity();
                            partEntity.Cleng = (float)item.Key.Cleng;
                            partEntity.CWidth = (float)item.Key.Cwidth;
                            partEntity.CThk = (float)item.Key.Cthk;
                            partEntity.DetailName = item.Key.DetailName;
                            partEntity.MatName = item.Key.Matid.ToLower();
                            partEntity.Barcode = Guid.NewGuid().ToString();
                            partEntity.Qty = Convert.ToInt32(item.ToList().Sum(f => f.Cnt));
                            partEntity.Grain = "0";
                            partEntity.OrderId = order;
                            partEntitys.Add(partEntity);
                        });
                }
            }
            else
            {
                // In the IsMetal path every item becomes its own part, with its length taken from
                // Length and a fixed width and thickness. MatName comes from the lowercased
                // DetailName, and a Qty of 0 is raised to 1.
                OrderItemDetailDtos.GroupBy(d => d.DetailName)
                            .ToList()
                            .ForEach(item =>
                            {
                                foreach (var itemDetail in item.ToList())
                                {
                                    var partEntity = new PartEntity();
                                    partEntity.Cleng = (float)itemDetail.Length;
                                    partEntity.CWidth = 100;
                                    partEntity.CThk = 20;
                                    partEntity.DetailName = item.Key;
                                    partEntity.MatName = item.Key.ToLower();
                                    partEntity.Barcode = Guid.NewGuid().ToString();
                                    partEntity.Qty = Convert.ToInt32(itemDetail.Cnt) == 0 ? 1 : Convert.ToInt32(itemDetail.Cnt);
                                    partEntity.Grain = "0";
                                    partEntity.OrderId = order;
                                    partEntitys.Add(partEntity);
                                }
                            });
            }


            return partEntitys;
        }
        #endregion

        #region 流程
        /// <summary>
        /// 清除物料计算队列
        /// </summary>
        /// <param name="getMaterialCalculationQueuesInput">获取参数</param>
        /// <returns>异步作业</returns>
        public async Task ClearMaterialCalculationQueueAsync(GetMaterialCalculationQueuesInput getMaterialCalculationQueuesInput)
        {
            // These public methods forward to the app services unchanged. Of them,
            // CalculationOrdersMaterialAsync itself calls only
            // DealEndMaterialCalculationQueueAsync.
            await _materialCalculationQueuesAppService.ClearMaterialCalculationQueueAsync(getMaterialCalculationQueuesInput);
        }

        /// <summary>
        /// 创建物料计算日志
        /// </summary>
        /// <param name="materialCalculationLogCreateDto">物料计算日志创建DTO</param>
        /// <returns>异步作业</returns>
        public async Task CreateMaterialCalculationLogAsync(MaterialCalculationLogCreateDto materialCalculationLogCreateDto)
        {
            await _materialCalculationLogsAppService.CreateAsync(materialCalculationLogCreateDto);
        }

        /// <summary>
        /// 创建物料计算池数据
        /// </summary>
        /// <param name="createPoolDataForOrdersInput">创建池数据输入</param>
        public async Task CreatePoolDataForOrdersAsync(CreatePoolDataForOrdersInput createPoolDataForOrdersInput)
        {
            // Pool data is created entirely by the pools app service; nothing in this class reads
            // it back.
            await _materialCalculationPoolsAppService.CreatePoolDataForOrdersAsync(createPoolDataForOrdersInput);
        }

        /// <summary>
        /// 计算订单物料和基材对比
        /// </summary>
        /// <param name="orderIds">订单Ids</param>
        /// <returns>物料计算队列DTO</returns>
        public async Task<CreateMaterialCalculationQueueDto> CalculationOrdersMaterialComparisonBaseMaterielAsync(List<string> orderIds)
        {
            // The order ids are wrapped in the service's input type and the queue creation DTO it
            // returns is passed back as is.
            return await _orderAppService.CalculationOrdersMaterialComparisonBaseMaterielAsync(new CalculationOrdersMaterialComparisonBaseMaterielAsyncInput
            {
                OrderIds = orderIds,
            });
        }

        /// <summary>
        /// 开始处理第一个队列
        /// </summary>
        /// <returns>队列DTO</returns>
        public async Task<MaterialCalculationQueueDto> DealStartCalculationQueueAsync()
        {
            // The queue service picks and starts the entry. Its MCNO is what
            // CalculationOrdersMaterialAsync later expects as an argument.
            return await _materialCalculationQueuesAppService.DealStartMaterialCalculationQueueAsync();
        }

        /// <summary>
        /// 结束队列
        /// </summary>
        /// <param name="dealEndMaterialCalculationQueueDto">处理结束物料计算队列DTO</param>
        /// <returns>异步作业</returns>
        public async Task DealEndMaterialCalculationQueueAsync(DealEndMaterialCalculationQueueDto dealEndMaterialCalculationQueueDto)
        {
            // CalculationOrdersMaterialAsync calls this once on success and once on failure. If
            // the success call throws, it is called a second time, with IsError set.
            await _materialCalculationQueuesAppService.DealEndMaterialCalculationQueueAsync(dealEndMaterialCalculationQueueDto);
        }

        /// <summary>
        /// 创建物料计算队列
        /// </summary>
        /// <param name="input">创建物料计算队列DTO</param>
        /// <returns>物料计算队列DTO</returns>
        public async Task<MaterialCalculationQueueDto> CreateMaterialCalculationQueueAsync(CreateMaterialCalculationQueueDto input)
        {
            // The created queue entry is returned so that the caller can use its MCNO for the
            // calculation.
            return await _materialCalculationQueuesAppService.CreateMaterialCalculationQueueAsync(input);
        }

        /// <summary>
        /// 判断queryable 是否为空
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="queryable"></param>
        /// <returns></returns>
        public static bool QueryableIsEmpty<T>(IQueryable<T> queryable)
        {
            try
            {
                // Any forces evaluation of the appended Where. An exception from evaluating a rule
                // expression therefore surfaces here and is reported as empty, which makes the
                // caller leave its list unchanged.
                return !queryable.Any();
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// 获取对象属性
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        private static string GetPropertyStrValue(object obj, string propertyName)
        {
            // A public property is read by its exact, case-sensitive name on the object's runtime
            // type. Every caller in this class runs inside the calculation's try block, so any
            // exception here fails the run.
            var type = obj.GetType();
            var property = type.GetProperty(propertyName);
            if (property == null)
            {
                // An unknown mapping field name stops the calculation here instead of silently
                // grouping everything under one key.
                throw new ArgumentException($"Property '{propertyName}' not found on type '{type.Name}'");
            }
            // A null property value makes ToString throw a NullReferenceException. Any other value
            // is returned as its string form, so numeric fields group by their text.
            return property.GetValue(obj).ToString();
        }
        #endregion
    }
}
