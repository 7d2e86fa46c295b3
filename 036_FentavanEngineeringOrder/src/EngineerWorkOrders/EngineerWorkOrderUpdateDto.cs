using Fentavan.EngineeringOrder;
using Fentavan.ProductionScheduling.WorkOrders;
using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    /// <summary>
    /// 工单
    /// </summary>
    public class EngineerWorkOrderUpdateDto
    {
        /// <summary>
        /// 批次订单交货日期
        /// </summary>
        public DateTime? BatchOrdersDeliveryDate { get; set; }
        /// <summary>
        /// 封边总长度(单位:m)
        /// </summary>
        public float? EdgeLength { get; set; }
        /// <summary>
        /// 最后（拆单）完成时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 操作者
        /// </summary>
        [StringLength(30)]
        [CanBeNull]
        public string? Handler { get; set; }
        /// <summary>
        /// 导入配件优化参数
        /// </summary>
        [StringLength(50)]
        [CanBeNull]
        public string? ImportPartOptParams { get; set; }
        /// <summary>
        /// 导入配件锯切参数
        /// </summary>
        [StringLength(50)]
        [CanBeNull]
        public string? ImportPartSawParams { get; set; }
        /// <summary>
        /// 是否分切
        /// </summary>
        public bool? IsDistribution { get; set; }
        /// <summary>
        /// 是否是新工单
        /// </summary>
        public bool? IsNewWorkOrder { get; set; }
        /// <summary>
        /// 暂做工序必须填，不能是Null
        /// </summary>
        [StringLength(150)]
        [CanBeNull]
        public string? LastOperation { get; set; }
        /// <summary>
        /// 最后一个工位拆单完成时间
        /// </summary>
        public DateTime? LastOperationCompleteDate { get; set; }
        /// <summary>
        /// 最后一个工位的拆单数
        /// </summary>
        public int? LastOperationScanningQty { get; set; }
        /// <summary>
        /// 机器ID
        /// </summary>
        public Guid? MachineId { get; set; }
        /// <summary>
        /// 工作时段
        /// </summary>
        [StringLength(20)]
        [CanBeNull]
        public string? MDCode { get; set; }
        /// <summary>
        /// 班次名称(白班/夜班)
        /// </summary>
        [StringLength(150)]
        [CanBeNull]
        public string? MDName { get; set; }
        /// <summary>
        /// 系统修改时间
        /// </summary>
        [Required]
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 下一步工序-数据下发跳过他选择工单进行加工,使用分段下发的功能
        /// </summary>
        [StringLength(150)]
        [CanBeNull]
        public string? NextOperation { get; set; }
        /// <summary>
        /// 原始工序号
        /// </summary>
        public int? OldOperationId { get; set; }
        /// <summary>
        /// 工序,上|优需要清空首个工序，否则会认错|20220911
        /// </summary>
        [StringLength(20)]
        [CanBeNull]
        public string? OPCode { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [StringLength(100)]
        [CanBeNull]
        public string? OperatePeople { get; set; }
        /// <summary>
        /// 工序
        /// </summary>
        public Guid? OperationId { get; set; }
        /// <summary>
        /// 操作者数量
        /// </summary>
        public int? OperatorCnt { get; set; }
        /// <summary>
        /// 工序名称
        /// </summary>
        [StringLength(150)]
        [CanBeNull]
        public string? OPName { get; set; }
        /// <summary>
        /// 原始订单ID
        /// </summary>
        [StringLength(30)]
        [CanBeNull]
        public string? OrderId { get; set; }
        /// <summary>
        /// 计划单号
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        /// <summary>
        /// 成品拆单数
        /// </summary>
        public int? ScanCnt { get; set; }
        /// <summary>
        /// 方案Code
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary>
        [Required]
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 方案
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// 加工时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 工单状态
        /// </summary>
        [Required]
        public int Status { get; set; }
        /// <summary>
        /// 总面积(单位：㎡)
        /// </summary>
        public float? TotalArea { get; set; }
        /// <summary>
        /// 成品总数
        /// </summary>
        public int? TotalCnt { get; set; }
        /// <summary>
        /// 进销存名称
        /// </summary>
        [StringLength(50)]
        [CanBeNull]
        public string? TypeName { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// 机器名称
        /// </summary>
        [StringLength(100)]
        [CanBeNull]
        public string? WorkOrderMachineName { get; set; }
        /// <summary>
        /// 材料
        /// </summary>
        [StringLength(100)]
        [CanBeNull]
        public string? WorkOrderMatname { get; set; }
        /// <summary>
        /// 引擎建单表Id
        /// </summary>
        public Guid? EngineerProductionBatchId { get; set; }

        /// <summary>
        /// 工厂Id
        /// </summary>
        public virtual System.Guid? FactoryId { get; set; }

        /// <summary>
        /// 是否待优化
        /// </summary>
        public virtual bool IsNeedOptimize { get; set; }

        /// <summary>
        /// 优化消息
        /// </summary>
        public virtual string? OptimizeMessage { get; set; }

        /// <summary>
        /// 工单优化状态
        /// </summary>
        public virtual WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }

        /// <summary>
        /// 工单优化类型
        /// </summary>
        public virtual WorkOrderOptimizeType WorkOrderOptimizeType { get; set; }

        /// <summary>
        /// 工单工序用时(单位：小时)
        /// </summary>
        public virtual decimal? WorkTime { get; set; }
        /// <summary>
        /// 是否重刻
        /// </summary>
        public bool? IsRework { get; set; }
    }
}
