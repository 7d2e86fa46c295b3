using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionBatchDetailMetals;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 生产批次明细-五金件
    /// </summary>
    public class ProductionBatchDetailMetalViewModel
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
		/// Cpid
		/// </summary>
		public string Cpid { get; set; }

		/// <summary>
		/// 成品名称
		/// </summary>
		public string DetailName { get; set; }

		/// <summary>
		/// 规格代码
		/// </summary>
		public string ArticleID { get; set; }

		/// <summary>
		/// 长
		/// </summary>
		public float Length { get; set; }

		/// <summary>
		/// 宽
		/// </summary>
		public float Width { get; set; }

		/// <summary>
		/// 厚
		/// </summary>
		public float Thk { get; set; }

		/// <summary>
		/// 件数
		/// </summary>
		public float Cnt { get; set; }

		/// <summary>
		/// 条码
		/// </summary>
		public string Barcode { get; set; }

		/// <summary>
		/// 单位
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// 套号
		/// </summary>
		public int SetNo { get; set; }

		/// <summary>
		/// 总数量
		/// </summary>
		public float TotalCnts { get; set; }
		/// <summary>
		/// 生产批次明细id
		/// </summary>
		public Guid? ProductionBatchDetailId { get; set; }

		/// <summary>
		/// 成品的Id
		/// </summary>
		public Guid? OrderItemDetailId { get; set; }

	}
}
