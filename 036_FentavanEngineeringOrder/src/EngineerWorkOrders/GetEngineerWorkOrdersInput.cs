using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.ProductionScheduling;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    /// <summary>
    /// 获取工单列表参数
    ///</summary>
    public class GetEngineerWorkOrdersInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        ///关键字，模糊查询字段包括：计划单号、工单号、批次订单号（多个用逗号隔开）、数据来源订单号。
        /// </summary>
        public string? FilterText { get; set; }

        /// <summary>
        /// 批次订单交货日期最小值
        ///</summary>
        public DateTime? BatchOrdersDeliveryDateMin { get; set; }
        /// <summary>
        /// 批次订单交货日期最大值
        ///</summary>
        public DateTime? BatchOrdersDeliveryDateMax { get; set; }

        /// <summary>
        /// 封边总长度(单位:m)最小值
        ///</summary>
        public float? EdgeLengthMin { get; set; }
        /// <summary>
        /// 封边总长度(单位:m)最大值
        ///</summary>
        public float? EdgeLengthMax { get; set; }

        /// <summary>
        /// 最后（拆单）完成时间最小值
        ///</summary>
        public DateTime? EndTimeMin { get; set; }
        /// <summary>
        /// 最后（拆单）完成时间最大值
        ///</summary>
        public DateTime? EndTimeMax { get; set; }

        /// <summary>
        /// 操作者
        ///</summary>
        public string? Handler { get; set; }

        /// <summary>
        /// 导入配件优化参数
        ///</summary>
        public string? ImportPartOptParams { get; set; }

        /// <summary>
        /// 导入配件锯切参数
        ///</summary>
        public string? ImportPartSawParams { get; set; }

        /// <summary>
        /// Null means split cutting is not filtered. True or false keeps only orders with that
        /// value. Unlike the Min and Max pairs, this filters on a single value.
        /// </summary>
        public bool? IsDistribution { get; set; }

        /// <summary>
        /// Null keeps both new and existing work orders in the result. A value keeps only orders
        /// that match it.
        /// </summary>
        public bool? IsNewWorkOrder { get; set; }

        /// <summary>
        /// 暂做工序必须填，不能是Null
        ///</summary>
        public string? LastOperation { get; set; }

        /// <summary>
        /// 最后一个工位拆单完成时间最小值
        ///</summary>
        public DateTime? LastOperationCompleteDateMin { get; set; }
        /// <summary>
        /// 最后一个工位拆单完成时间最大值
        ///</summary>
        public DateTime? LastOperationCompleteDateMax { get; set; }

        /// <summary>
        /// 最后一个工位的拆单数最小值
        ///</summary>
        public int? LastOperationScanningQtyMin { get; set; }
        /// <summary>
        /// 最后一个工位的拆单数最大值
        ///</summary>
        public int? LastOperationScanningQtyMax { get; set; }

        /// <summary>
        /// 机器ID
        ///</summary>
        public Guid? MachineId { get; set; }

        /// <summary>
        /// 工作时段
        ///</summary>
        public string? MDCode { get; set; }

        /// <summary>
        /// 班次名称(白班/夜班)
        ///</summary>
        public string? MDName { get; set; }

        /// <summary>
        /// 系统修改时间最小值
        ///</summary>
        public DateTime? ModifyDateMin { get; set; }
        /// <summary>
        /// 系统修改时间最大值
        ///</summary>
        public DateTime? ModifyDateMax { get; set; }

        /// <summary>
        /// 下一步工序-数据下发跳过他选择工单进行加工,使用分段下发的功能
        ///</summary>
        public string? NextOperation { get; set; }

        /// <summary>
        /// 原始工序号最小值
        ///</summary>
        public int? OldOperationIdMin { get; set; }
        /// <summary>
        /// 原始工序号最大值
        ///</summary>
        public int? OldOperationIdMax { get; set; }

        /// <summary>
        /// 工序
        ///</summary>
        public string? OPCode { get; set; }

        /// <summary>
        /// 操作员
        ///</summary>
        public string? OperatePeople { get; set; }

        /// <summary>
        /// 工序
        ///</summary>
        public Guid? OperationId { get; set; }

        /// <summary>
        /// 操作者数量最小值
        ///</summary>
        public int? OperatorCntMin { get; set; }
        /// <summary>
        /// 操作者数量最大值
        ///</summary>
        public int? OperatorCntMax { get; set; }

        /// <summary>
        /// 工序名称
        ///</summary>
        public string? OPName { get; set; }

        /// <summary>
        /// 原始订单ID
        ///</summary>
        public string? OrderId { get; set; }

        /// <summary>
        /// 计划单号
        ///</summary>

        public string? PlanNo { get; set; }
        /// <summary>
        /// 成品拆单数最小值
        ///</summary>
        public int? ScanCntMin { get; set; }
        /// <summary>
        /// 成品拆单数最大值
        ///</summary>
        public int? ScanCntMax { get; set; }
        /// <summary>
        /// 方案Code
        ///</summary>

        public string? SolutionConfigCode { get; set; }
        /// <summary>
        /// 方案名称
        ///</summary>

        public string? SolutionConfigName { get; set; }
        /// <summary>
        /// 方案
        ///</summary>

        public string? SolutionNo { get; set; }
        /// <summary>
        /// 加工时间最小值
        ///</summary>
        public DateTime? StartTimeMin { get; set; }
        /// <summary>
        /// 加工时间最大值
        ///</summary>
        public DateTime? StartTimeMax { get; set; }
        /// <summary>
        /// 工单状态最小值
        ///</summary>
        public int? StatusMin { get; set; }
        /// <summary>
        /// 工单状态最大值
        ///</summary>
        public int? StatusMax { get; set; }
        /// <summary>
        /// 总面积(单位：㎡)最小值
        ///</summary>
        public float? TotalAreaMin { get; set; }
        /// <summary>
        /// 总面积(单位：㎡)最大值
        ///</summary>
        public float? TotalAreaMax { get; set; }
        /// <summary>
        /// 成品总数最小值
        ///</summary>
        public int? TotalCntMin { get; set; }
        /// <summary>
        /// 成品总数最大值
        ///</summary>
        public int? TotalCntMax { get; set; }

        /// <summary>
        /// 进销存名称
        ///</summary>
        public string? TypeName { get; set; }

        /// <summary>
        /// 工单号
        ///</summary>

        public string? Wono { get; set; }

        /// <summary>
        /// 机器名称
        ///</summary>
        public string? WorkOrderMachineName { get; set; }

        /// <summary>
        /// 材料
        ///</summary>
        public string? WorkOrderMatname { get; set; }

        /// <summary>
        /// 引擎建单表Id
        ///</summary>
        public Guid? EngineerProductionBatchId { get; set; }

        #region 统计返回额外属性

        /// <summary>
        /// Upi
        /// </summary>
        public string? Upi { get; set; }

        /// <summary>
        /// 是否重刻
        /// </summary>
        public bool? IsRework { get; set; }
        #endregion
    }
}
