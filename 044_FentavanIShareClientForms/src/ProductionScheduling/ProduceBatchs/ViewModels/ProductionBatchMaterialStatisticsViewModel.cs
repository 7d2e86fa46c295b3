using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 生产批次物料方式统计
    /// </summary>
    public class ProductionBatchMaterialStatisticsViewModel
    {
		/// <summary>
		/// 生产批次编号
		/// </summary>
		public string PlanNo { get; set; }

		/// <summary>
		/// 订单编号
		/// </summary>
		public string OrderId { get; set; }

		/// <summary>
		/// 物料名称
		/// </summary>
		public string MaterialName { get; set; }

		/// <summary>
		/// 物料面积（米或平方）
		/// </summary>
		public decimal MaterialArea { get; set; }

		/// <summary>
		/// 物料类型
		/// </summary>
		public MaterialType MaterialType { get; set; }

		/// <summary>
		/// 生产批次ID
		/// </summary>
		public Guid? ProductionBatchId { get; set; }

        /// <summary>
        /// 物料代码（封边有值，板没值）
        /// </summary>
        public virtual string MateriaCode { get; set; }
        /// <summary>
        /// 物料宽度（封边有值）
        /// </summary>
        public virtual float MaterialHeight { get; set; }
        /// <summary>
        /// 物料厚度（封边有值，板没值）
        /// </summary>
        public virtual float MaterialThinkness { get; set; }
    }
}
