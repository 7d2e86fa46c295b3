/*
 * Defines request and result shapes for order item detail operations. These include a large option
 * bag for production-solution runs, and inputs that reassign a factory, production line or
 * workshop for listed orders or details. Wrapper classes pair an OrderItemDetailDto with its item,
 * order, extension and edges. The classes hold data only, with no constructors or initializers, so
 * every list, string and dictionary property stays null until a caller sets it.
 */
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderItems;
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    public class OrderWithOrderItemDetailDto
    {
        /// <summary>
        /// These are the selected detail ids and order ids, with matching cancel lists for details
        /// and orders; a list that is not set is null, not empty.
        /// </summary>
        public List<Guid> OrderItemDetails { get; set; }
        public List<string> OrderIds { get; set; }
        public List<string> CancelOrderIds { get; set; }
        public List<Guid> CancelOrderItemDetails { get; set; }
        public string SolutionConfigCode { get; set; }
        public string ProductionSolutioNos { get; set; }

        /// <summary>
        /// 颜色代码
        /// </summary>
        public string ProductionSolutionColorName { get; set; }

        public string FactoryCode { get; set; }

        public string FactoryName { get; set; }

        /// <summary>
        /// CreateAllBatchByProductionSolution is nullable, so true, false and unset are three
        /// distinct inputs.
        /// </summary>
        public bool? CreateAllBatchByProductionSolution { get; set; }

        /// <summary>
        /// ProductionSolutionDate is a non-nullable DateTime, so it holds DateTime.MinValue when
        /// the caller omits it.
        /// </summary>
        public DateTime ProductionSolutionDate { get; set; }

        public bool IsUpdateProductionSolution { get; set; }

        public string RoutingSplit { get; set; }

        public bool CreateProductionSolutionAllOrder { get; set; }

        public bool VerificationSolution { get; set; }

        public bool CreateSingleProductionSolutionSingleBatch { get; set; }

        public bool IsCreateOptimizeQueue { get; set; }

        public bool UpdateProductionSolutionIsCreateProductionBatch { get; set; }

         public bool IsProductionSolutionOrderPool { get; set; }

        /// <summary>
        /// 更新物料时整个方案及订单、详情的所有数据都带上
        /// t8的更新流程, 该参数区分独立的T8更新流程
        /// </summary>
        public bool IsUpdateproductionSolutionAllDetails { get; set; }

        /// <summary>
        /// 是否开启用户自定义方案配置编号 
        /// </summary>
        public bool IsUserWriteSolutionNo { get; set; }

        /// <summary>
        /// 是否在生成方案时, 按工厂生成订单池
        /// </summary>
        public bool IsCreateOrderPoolByFactory { get; set; }

        public string WSCode { get; set; }
        public Guid? ProductionLineId { get; set; }
        public string ProductionLine { get; set; }
        public bool IsMatchProductionLine { get; set; }
        public string BatchPrefix { get; set; }

        /// <summary>
        /// 按配置方案分组生成订单池(AutoCreateOrderPoolJob)
        /// </summary>
        public bool OrderSolutionPoolCreateSolutionBySolutionConfigCode { get; set; }
    }
    public class UpdateOrderFactoryInput
    {
        public string FCode { get; set; }
        public List<string> OrderIds { get; set; }
        /// <summary>
        /// The connector property is lowercase as it stands; the production line and workshop
        /// inputs have the same property.
        /// </summary>
        public string connector { get; set; }
    }

    public class UpdateProductionLineInput
    {
        public List<Guid> OrderItemDetailIds { get; set; }
        public string ProductionLine { get; set; }
        public string connector { get; set; }
        /// <summary>
        /// ProductionLineId is non-nullable here, unlike the Guid? ProductionLineId on
        /// OrderWithOrderItemDetailDto.
        /// </summary>
        public Guid ProductionLineId { get; set; }

        /// <summary>
        /// 方案编号
        /// </summary>
        public string SolutionNo { get; set; }
        /// <summary>
        /// 排队优化配置开关
        /// </summary>
        public bool IsCreateOptimizeQueue { get; set; }
        /// <summary>
        /// 方案编号前缀
        /// </summary>
        public string SolutionPreffix { get; set; }

        /// <summary>
        /// 是否在生成方案后生成对应订单池
        /// </summary>
        public bool IsCreateOrderPoolByFactory { get; set; }

        /// <summary>
        /// 是否优化方案
        /// </summary>
        public bool IsOptimize { get; set; }

        /// <summary>
        /// 生产批次生产时间集合
        /// </summary>
        public Dictionary<string, List<DateTime>> ProductionBatchDateTime { get; set; }
    }

    public class UpdateWorkShopInput
    {
        public List<Guid> OrderItemDetailIds { get; set; }
        public string WSCode { get; set; }
        public string FCode  { get; set; }
        public string connector { get; set; }
        /// <summary>
        /// The workshop is identified by WorkShopId, alongside the WSCode and FCode codes and a
        /// PlanNo.
        /// </summary>
        public Guid WorkShopId { get; set; }
        public string PlanNo { get; set; }
    }

    /// <summary>
    /// Pairs a detail with its order item.
    /// </summary>
    public class OrderItemDetailWithNavigationPropertiesDto
    {
        public OrderItemDetailDto OrderItemDetail { get; set; }
        public OrderItemDto OrderItem { get; set; }
    }
    /// <summary>
    /// Pairs a detail with its order and the order's extension record.
    /// </summary>
    public class OrderItemDetailWithOrderPropertiesDto
    {
        public OrderItemDetailDto OrderItemDetail { get; set; }
        public OrderDto Order { get; set; }
        public OrderExtendDto OrderExtend { get; set; }
    }
    /// <summary>
    /// Holds the same data as the class above plus the detail's edges as a list, so one detail can
    /// carry several EdgeDto entries.
    /// </summary>
    public class OrderItemDetailWithPropertiesDto
    {
        public OrderItemDetailDto OrderItemDetail { get; set; }
        public OrderDto Order { get; set; }
        public OrderExtendDto OrderExtend { get; set; }
        public List<EdgeDto> Edge { get; set; }
    }
}
