using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 生产批次产能统计
    /// </summary>
    public class ProductionBatchCapacityStatisticViewModel
    {
		/// <summary>
		/// 生产批次编号
		/// </summary>
		public string PlanNo { get; set; }

		/// <summary>
		/// 订单号
		/// </summary>
		public string OrderId { get; set; }

		/// <summary>
		/// 订单工序编码
		/// </summary>
		public string OPCode { get; set; }

		/// <summary>
		/// 订单工序名称
		/// </summary>
		public string OPName { get; set; }

		/// <summary>
		/// 零件数量（个）
		/// </summary>
		public decimal PartQty { get; set; }

		/// <summary>
		/// 零件表面积
		/// </summary>
		public decimal PartArea { get; set; }

		/// <summary>
		/// 零件米铣耗米
		/// </summary>
		public decimal PartMeters { get; set; }

		/// <summary>
		/// 批次创建日期
		/// </summary>
		public DateTime BatchCreateDate { get; set; }

		/// <summary>
		/// 生产批次Id
		/// </summary>
		public Guid? ProductionBatchId { get; set; }
    }
}
