using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    /// <summary>
    /// 工单
    /// </summary>
    public class EngineerWorkOrderDto : AuditedEntityDto<Guid>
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
        public string? Handler { get; set; }
        /// <summary>
        /// 导入配件优化参数
        /// </summary>
        public string? ImportPartOptParams { get; set; }
        /// <summary>
        /// 导入配件锯切参数
        /// </summary>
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
        public string? MDCode { get; set; }
        /// <summary>
        /// 班次名称(白班/夜班)
        /// </summary>
        public string? MDName { get; set; }
        /// <summary>
        /// 系统修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 下一步工序-数据下发跳过他选择工单进行加工,使用分段下发的功能
        /// </summary>
        public string? NextOperation { get; set; }
        /// <summary>
        /// 原始工序号
        /// </summary>
        public int? OldOperationId { get; set; }
        /// <summary>
        /// 工序
        /// </summary>
        public string? OPCode { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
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
        public string? OPName { get; set; }
        /// <summary>
        /// 原始订单ID
        /// </summary>
        public string? OrderId { get; set; }
        /// <summary>
        /// 计划单号
        /// </summary>
        public string PlanNo { get; set; } = null!;
        /// <summary>
        /// 成品拆单数
        /// </summary>
        public int? ScanCnt { get; set; }
        /// <summary>
        /// 方案Code
        /// </summary>
        public string SolutionConfigCode { get; set; } = null!;
        /// <summary>
        /// 方案名称
        /// </summary>
        public string SolutionConfigName { get; set; } = null!;
        /// <summary>
        /// 方案
        /// </summary>
        public string SolutionNo { get; set; } = null!;
        /// <summary>
        /// 加工时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 工单状态
        /// </summary>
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
        public string? TypeName { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; } = null!;
        /// <summary>
        /// 机器名称
        /// </summary>
        public string? WorkOrderMachineName { get; set; }
        /// <summary>
        /// 材料
        /// </summary>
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
        public virtual Fentavan.ProductionScheduling.WorkOrders.WorkOrderOptimizeStatus WorkOrderOptimizeStatus { get; set; }

        /// <summary>
        /// 工单优化类型
        /// </summary>
        public virtual Fentavan.ProductionScheduling.WorkOrders.WorkOrderOptimizeType WorkOrderOptimizeType { get; set; }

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
