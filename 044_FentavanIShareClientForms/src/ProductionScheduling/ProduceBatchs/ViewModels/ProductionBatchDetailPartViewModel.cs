using System;
using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 生产批次明细-板件
    /// </summary>
    public class ProductionBatchDetailPartViewModel
    {
		/// <summary>
		/// 主键
		/// </summary>
		public System.Guid Id { get; set; }

		/// <summary>
		/// 成品条码
		/// </summary>
		public string Barcode { get; set; }

		/// <summary>
		/// 板件条码
		/// </summary>
		public string CncBarcode1 { get; set; }

		/// <summary>
		/// 板件条码2
		/// </summary>
		public string CncBarcode2 { get; set; }

		/// <summary>
		/// 板件UPI
		/// </summary>
		public string UPI { get; set; }

		/// <summary>
		/// Routing
		/// </summary>
		public string Routing { get; set; }

		/// <summary>
		/// 套号
		/// </summary>
		public Nullable<int> SetNo { get; set; }

		/// <summary>
		/// 明细序号
		/// </summary>
		public Nullable<int> DetailNumber { get; set; }

		/// <summary>
		/// 件数
		/// </summary>
		public Nullable<float> Cnt { get; set; }

		/// <summary>
		/// 封边条数
		/// </summary>
		public int EdgeCnt { get; set; }


		/// <summary>
		/// 宽封边代码
		/// </summary>
		public string Prfid1 { get; set; }

		/// <summary>
		/// 长封边代码
		/// </summary>
		public string Prfid2 { get; set; }

		/// <summary>
		/// 宽封边代码2
		/// </summary>
		public string Prfid3 { get; set; }

		/// <summary>
		/// 长封边代码2
		/// </summary>
		public string Prfid4 { get; set; }

		/// <summary>
		/// 宽封边名字
		/// </summary>
		public string Prfname1 { get; set; }

		/// <summary>
		/// 长封边名字
		/// </summary>
		public string Prfname2 { get; set; }

		/// <summary>
		/// 宽封边名字2
		/// </summary>
		public string Prfname3 { get; set; }

		/// <summary>
		/// 长封边名字2
		/// </summary>
		public string Prfname4 { get; set; }

		/// <summary>
		/// 报价厚
		/// </summary>
		public Nullable<float> Fthk { get; set; }

		/// <summary>
		/// 生产批次明细id
		/// </summary>
		public Nullable<System.Guid> ProductionBatchDetailId { get; set; }

		/// <summary>
		/// 报价宽
		/// </summary>
		public Nullable<float> Fwidth { get; set; }

		/// <summary>
		/// 组件面积
		/// </summary>
		public Nullable<float> AssemblyArea { get; set; }

		/// <summary>
		/// 生产批次编号
		/// </summary>
		public string PlanNo { get; set; }

		/// <summary>
		/// 订单号
		/// </summary>
		public string OrderId { get; set; }

		/// <summary>
		/// 产品名称
		/// </summary>
		public string ProductName { get; set; }

		/// <summary>
		/// 成品名称
		/// </summary>
		public string ArtDescript1 { get; set; }

		/// <summary>
		/// 组件号
		/// </summary>
		public string Groupname { get; set; }

		/// <summary>
		/// 成品报价深
		/// </summary>
		public Nullable<float> ProductDepth { get; set; }

		/// <summary>
		/// 成品报价宽
		/// </summary>
		public Nullable<float> ProductWidth { get; set; }

		/// <summary>
		/// 成品报价高
		/// </summary>
		public Nullable<float> ProductHeight { get; set; }

		/// <summary>
		/// 成品数量
		/// </summary>
		public int ProductCnt { get; set; }

		/// <summary>
		/// 成品名称
		/// </summary>
		public string DetailName { get; set; }

		/// <summary>
		/// 物料代码
		/// </summary>
		public string Matgrid { get; set; }

		/// <summary>
		/// 板材型号
		/// </summary>
		public string Matid { get; set; }

		/// <summary>
		/// 零件名称
		/// </summary>
		public string Matname { get; set; }

		/// <summary>
		/// 图像名
		/// </summary>
		public string Ispec { get; set; }

		/// <summary>
		/// 报价长
		/// </summary>
		public Nullable<float> CLeng { get; set; }

		/// <summary>
		/// 报价宽
		/// </summary>
		public Nullable<float> Cwidth { get; set; }

		/// <summary>
		/// 报价厚
		/// </summary>
		public Nullable<float> Cthk { get; set; }

		/// <summary>
		/// 标准长
		/// </summary>
		public Nullable<float> Fleng { get; set; }

		/// <summary>
		/// 成品Id
		/// </summary>
		public Nullable<System.Guid> OrderItemDetailId { get; set; }
		/// <summary>
		/// 是否返工
		/// </summary>
		public Nullable<bool> IsRework { get; set; }
	}
}
