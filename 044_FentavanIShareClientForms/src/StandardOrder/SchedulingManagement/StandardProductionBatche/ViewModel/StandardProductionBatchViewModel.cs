using Fentavan.ProductionScheduling.ProductionSolutions;

using System.ComponentModel.DataAnnotations;
using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.ViewModel
{
    /// <summary>
    /// 帮别批次视图模型
    /// </summary>
    public class StandardProductionBatchViewModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 帮别批次编号
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 帮别批次名称
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public BatchStatus BatchStatus { get; set; }

        /// <summary>
        /// 方案类型
        /// </summary>
        public SolutionType BatchType { get; set; }

        /// <summary>
        /// 工厂
        /// </summary>
        public Guid? FactoryId { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 是否含板件
        /// </summary>
        public bool IsContainBoard { get; set; }

        /// <summary>
        /// 是否有不加工余料
        /// </summary>
        public bool IsContainNoProcessingOffcut { get; set; }

        /// <summary>
        /// 是否有加工余料
        /// </summary>
        public bool IsContainProcessingOffcut { get; set; }

        /// <summary>
        /// 是否出口
        /// </summary>
        public bool? IsExport { get; set; }

        /// <summary>
        /// 是否生成MR
        /// </summary>
        public bool IsGenerateMR { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool IsLock { get; set; }

        /// <summary>
        /// 已优化
        /// </summary>
        public bool IsOptimize { get; set; }

        /// <summary>
        /// 是否紧急订单
        /// </summary>
        public bool? IsProductionBatchUrgent { get; set; }

        /// <summary>
        /// 是否已下达
        /// </summary>
        public bool? IsRelease { get; set; }

        /// <summary>
        /// 是否返工
        /// </summary>
        public bool? IsRework { get; set; }

        /// <summary>
        /// 是否已送平面仓库
        /// </summary>
        public bool? IsSendFlatSilo { get; set; }

        /// <summary>
        /// 锁定日期
        /// </summary>
        public DateTime? LockDateTime { get; set; }

        /// <summary>
        /// 锁定人员
        /// </summary>
        public string LockPeople { get; set; }

        /// <summary>
        /// 库存匹配状态
        /// </summary>
        public int MatchSiloStatus { get; set; }

        /// <summary>
        /// 库存匹配状态回写料仓日期
        /// </summary>
        public DateTime? MatchSiloStatusWritedBackDateTime { get; set; }

        /// <summary>
        /// 1 AB 板优化 2 , 无  3 ,锯切
        /// </summary>
        public int OptimizationType { get; set; }

        /// <summary>
        /// 优化状态
        /// </summary>
        public int OptimizeStatus { get; set; }

        /// <summary>
        /// 计划编号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 生产结束日期
        /// </summary>
        public DateTime ProductionEndDate { get; set; }

        /// <summary>
        /// 生产开始日期
        /// </summary>
        public DateTime ProductionStartDate { get; set; }

        /// <summary>
        /// 是否生产方案
        /// </summary>
        [Required]
        public bool ProductionType { get; set; }

        /// <summary>
        /// 下达日期
        /// </summary>
        public DateTime? ReleaseDate { get; set; }

        /// <summary>
        /// 下达经办人
        /// </summary>
        public string ReleaseHandler { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime? SendDateTime { get; set; }

        /// <summary>
        /// 发送人
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// 送平面仓库时间
        /// </summary>
        public DateTime? SendFlatSiloTime { get; set; }

        /// <summary>
        /// 切割方案参数配置代码
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 切割方案参数配置名称
        /// </summary>
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// 方案编号
        /// </summary>
        public string SolutionNo { get; set; }

        /// <summary>
        /// 颜色1总面积
        /// </summary>
        public string TotalColour1 { get; set; }

        /// <summary>
        /// 颜色2总面积
        /// </summary>
        public string TotalColour2 { get; set; }

        /// <summary>
        /// 颜色3总面积
        /// </summary>
        public string TotalColour3 { get; set; }

        /// <summary>
        /// 颜色4总面积
        /// </summary>
        public string TotalColour4 { get; set; }

        /// <summary>
        /// 颜色5总面积
        /// </summary>
        public string TotalColour5 { get; set; }

        /// <summary>
        /// 订单总数
        /// </summary>
        public int? TotalOrderNum { get; set; }

        /// <summary>
        /// 订单下料总面积
        /// </summary>
        public float? TotalOrderPartArea { get; set; }

        /// <summary>
        /// 订单下料总数
        /// </summary>
        public int? TotalOrderPartCnt { get; set; }

        /// <summary>
        /// 订单下料总长度
        /// </summary>
        public float? TotalOrderPartEdgeLength { get; set; }

        /// <summary>
        /// Carries no documentation of its own; it is the only link from the batch to a standard
        /// production solution and may be null.
        /// </summary>
        public Guid? StandardProductionSolutionId { get; set; }
    }
}
