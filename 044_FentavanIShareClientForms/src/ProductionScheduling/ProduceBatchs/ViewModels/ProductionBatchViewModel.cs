using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.OptimizeQueues;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 生产批次
    /// </summary>
    public class ProductionBatchViewModel
    {
        /// <summary>
        /// 方案配置编号
        /// </summary>
		public string SolutionConfigCode { get;set;}

		/// <summary>
		/// 总颜色（覆膜）
		/// </summary>
		public string TotalColour5 { get;set;}

		/// <summary>
		/// 总颜色（色漆）
		/// </summary>
		public string TotalColour4 { get;set;}

		/// <summary>
		/// 总颜色（三聚氰胺）
		/// </summary>
		public string TotalColour3 { get;set;}

		/// <summary>
		/// 总颜色（单色）
		/// </summary>
		public string TotalColour2 { get;set;}

		/// <summary>
		/// 总颜色（本白）
		/// </summary>
		public string TotalColour1 { get;set;}

		/// <summary>
		/// 下达日期
		/// </summary>
		[DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
		public DateTime? ReleaseDate { get;set;}

		/// <summary>
		/// 下达人
		/// </summary>
		public string ReleaseHandler { get;set;}

		/// <summary>
        /// 下达
        /// </summary>
		public bool? IsRelease { get;set;}

		/// <summary>
        /// 是否是加急的生产批次
        /// </summary>
		public bool? IsProductionBatchUrgent { get;set;}


		/// <summary>
		/// 是否导出
		/// </summary>
		public bool? IsExport { get;set;}

		/// <summary>
		/// 批方案名称
		/// </summary>
		public string SolutionConfigName { get;set;}

		/// <summary>
		/// 订单数量（包含的订单个数）
		/// </summary>
		public int? TotalOrderNum { get;set;}

		/// <summary>
		/// 板件数量（包含的板件数量）
		/// </summary>
		public int? TotalOrderPartCnt { get;set;}

		/// <summary>
		/// true: 制品 false：套件
		/// </summary>
		public bool ProductionType { get;set;}

		/// <summary>
        /// 批次下达是否 生成MR文档
        /// </summary>
		public bool IsGenerateMR { get;set;}

		/// <summary>
        /// 是否优化(数控导出后 是否先优化 才开机)
        /// </summary>
		public  bool IsOptimize { get;set;}

		/// <summary>
		/// 方案类型
		/// </summary>
		public SolutionType BatchType { get;set;}

		/// <summary>
        /// 方案状态
        /// </summary>
		public BatchStatus BatchStatus { get;set;}

		/// <summary>
		/// 生产结束时间
		/// </summary>
		[DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
		public DateTime ProductionEndDate { get; set; }

		/// <summary>
		/// 生产开始时间
		/// </summary>
		[DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
		public DateTime ProductionStartDate { get; set; }

		/// <summary>
		/// 调配师
		/// </summary>
		public string Handler { get;set;}

		/// <summary>
		/// 生产批次编号
		/// </summary>
		public string PlanNo { get;set;}

		/// <summary>
		/// 方案编号
		/// </summary>
		public string SolutionNo { get;set;}

		/// <summary>
		/// 板件总面积
		/// </summary>
		[DisplayFormat(DataFormatString = "0.00")]
		public float? TotalOrderPartArea { get;set;}

		/// <summary>
		/// 生产方案Id
		/// </summary>
		public Guid? ProductionSolutionId {get;set;}

        /// <summary>
        /// Identifier of this production batch. It is a non-nullable Guid, so a view model built
        /// without setting it holds Guid.Empty rather than null, unlike the nullable
        /// ProductionSolutionId, FactoryId and WorkShopId in this class. The batch detail, capacity
        /// statistic and material statistic view models carry a nullable ProductionBatchId, so
        /// comparing those against this value needs a HasValue check first.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 优化类型
        /// </summary>
        public OptimizationType OptimizationType { get; set; }

        /// <summary>
        /// 最后变更时间
        /// </summary>
        public DateTime? LastModificationTime { get; set; }
        /// <summary>
        /// 优化状态
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }


        /// <summary>
        /// 车间
        /// </summary>
        public Guid? FactoryId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 是否锁定 true锁定
        /// </summary>
        public bool IsLock { get;  set; }

        /// <summary>
        /// 锁单人
        /// </summary>
        public  string LockPeople { get;  set; }

        /// <summary>
        /// 锁定时间
        /// </summary>
        public DateTime? LockDateTime { get;  set; }

        /// <summary>
        /// 是否返工
        /// </summary>
        public bool? IsRework { get; set; }

        /// <summary>
        /// 工作区编号
        /// </summary>
        public string WSCode { get; set; }

        /// <summary>
        /// 工作区名称
        /// </summary>
        public string WSName { get; set; }

        /// <summary>
        /// 工厂编号
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 工厂名称
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 工作区ID
        /// </summary>
        public Guid? WorkShopId { get; set; }

        /// <summary>
        /// 生产批次是否包含板件
        /// </summary>
        public virtual bool IsContainBoard { get; set; }
        /// <summary>
        /// 生产批次是否包含有加工余料
        /// </summary>
        public virtual bool IsContainProcessingOffcut { get; set; }
        /// <summary>
        /// 生产批次是否包含没有加工余料
        /// </summary>
        public virtual bool IsContainNoProcessingOffcut { get; set; }

        /// <summary>
        /// 是否发送平面立库
        /// </summary>
        public virtual bool? IsSendFlatSilo { get; set; }

        /// <summary>
        /// 板件匹配平衡库状态
        /// </summary>
        public MatchSiloStatus MatchSiloStatus { get;  set; }

        /// <summary>
        /// 执行发送平面立库的人员
        /// </summary>
        public virtual string Sender { get; set; }

        /// <summary>
        /// 执行发送平面立库的日期
        /// </summary>
        public DateTime? SendDateTime { get; set; }

        /// <summary>
        /// 发送平衡库时间
        /// </summary>
        public virtual DateTime? SendFlatSiloTime { get; set; }

        /// <summary>
        /// 是否加急订单
        /// </summary>
        public virtual bool IsOrderUrgent { get; set; }

        /// <summary>
        /// 要求生产日期
        /// </summary>
        public virtual DateTime? ProductionScheduleDate { get; set; }

        /// <summary>
        /// 生产批次下达备注
        /// </summary>
        public virtual string BatchReleaseRemark { get; set; }

        /// <summary>
        /// 生产班组
        /// </summary>
        public virtual string BatchTeam { get; set; }
    }
}
