using Fentavan.APSModel.Frepple.Enum;
using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Binds an operation to a resource, with a usage amount, a validity window, a priority and a
    /// search mode.
    /// </summary>
    public class OperationLoad
    {

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

		/// <summary>
		/// 工序名
		/// </summary>
		public string LoadName { get; set; }

		/// <summary>
		/// 操作类型
		/// </summary>
		public OperationLoadType OperationLoadType { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        public OperationMake OperationMake { get; set; }

        /// <summary>
        /// 资源
        /// </summary>
        public ProductionResuorce Resource { get; set; }

        /// <summary>
        /// 使用量 的大小
        /// </summary>
        public double Quantity { get; set; }

		/// <summary>
		/// 使用量 的大小
		/// </summary>
		public double Quantity_Fixed { get; set; }

		/// <summary>
		/// 有效开始
		/// </summary>
		public DateTime Effective_Start { get; set; }

		/// <summary>
		/// 有效结束
		/// </summary>
		public DateTime Effective_End { get; set; }

		/// <summary>
		/// 设置优先级别，越小优先级
		/// </summary>
		public double Priority { get; set; } = 1;

        /// <summary>
        /// 工序错开周期
        /// </summary>
        public string offset { get; set; } = "100";
        /// <summary>
        /// 设置名称
        /// </summary>
        public string Setup { get; set; }

		/// <summary>
		/// 加载方式
		/// </summary>
		public OperationLoadSearchType Search { get; set; }
	}
}
