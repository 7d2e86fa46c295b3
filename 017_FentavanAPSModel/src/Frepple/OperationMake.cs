using Fentavan.APSModel.Frepple.Enum;
using System.Collections.Generic;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Operation definition. The time type decides which of Duration and Duration_per matters, and
    /// the batch limits bound each plan's quantity.
    /// </summary>
    public class OperationMake
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

		/// <summary>
		/// 时间类型
		/// 固定  耗时固定不变
		/// 交给 按交给时间, 重要参数按交给时间
		/// 小时 每件加工时间 重要参数每件加工时间
		/// 天  每箱加工时间  重要参数每箱加工时间
		/// </summary>
		public OpeationTimePerType OpeationTimePerType { get; set; }

        /// <summary>
        /// 加工时间长度
        /// </summary>
        public string Duration { get; set; }

        /// <summary>
        /// 每件加工时间(秒)
        /// </summary>
        public string Duration_per { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        public ProductionItem Item { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public ProductionPlace Location { get; set; }


        /// <summary>
        /// 日历
        /// </summary>
        public ProductionCalendar Available { get; set; }

        /// <summary>
        /// 最小批量
        /// </summary>
        public double Minimum { get; set; }

        /// <summary>
        /// 增量批量
        /// </summary>
        public double Size_multiple { get; set; }

        /// <summary>
        /// 最大批量
        /// </summary>
        public double Maximum { get; set; }


        /// <summary>
        /// 离计划日期向前允许最大日期,单位小时，为0的时候，表示马上开始计算
        /// </summary>
        public double Fence { get; set; }

        /// <summary>
        /// 需要生产成本
        /// </summary>
        public double Cost { get; set; }

		/// <summary>
		/// 当前工序的加载方式F2B、B2F
		/// </summary>
		public OperationSearchType OperationSearchType { get; set; }
        /// <summary>
        ///物料流
        /// </summary>
        public List<OperationFlow> Flows { get; set; }

        /// <summary>
        /// Resource loads of this operation. This list starts null, unlike SubOperations, which
        /// defaults to an empty list.
        /// </summary>
        public List<OperationLoad> OperationLoads { get; set; }

        /// <summary>
        /// 工序优先级
        /// </summary>
        public double Priority { get; set; }

        /// <summary>
        /// 子工序
        /// </summary>
        public List<OperationMake> SubOperations { get; set; } = new List<OperationMake>();
    }
}
