using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Input for an inbound/outbound record; Required and StringLength match the column sizes,
	/// checked by ABP validation.
	/// </summary>
	public class PackageInOutBoundCreateDto
	{

		/// <summary>
        /// 订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
		[Required]
		[StringLength(30)]
        public string OrderId { get; set; }

		/// <summary>
        /// 包裹编卡码
        /// </summary>
        /// <remarks>varchar()</remarks>
		[Required]
		[StringLength(50)]
        public string PackageCode { get; set; }

		/// <summary>
        /// 库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
		[Required]
		[StringLength(30)]
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 销售订单号
        /// </summary>
        /// <remarks>varchar()</remarks>
		[StringLength(30)]
        public string SalesOrderId { get; set; }

		/// <summary>
        /// 入库操作人id
        /// </summary>
        /// <remarks>varchar()</remarks>
		[Required]
		[StringLength(64)]
        public string InBoundHandler { get; set; }

		/// <summary>
        /// 入库时间
        /// </summary>
        /// <remarks>datetime</remarks>
        public DateTime? InBoundDateTime { get; set; }

		/// <summary>
        /// 出库操作人id
        /// </summary>
        /// <remarks>varchar()</remarks>
		[StringLength(64)]
        public string OutBoundHandler { get; set; }

		/// <summary>
        /// 出库时间
        /// </summary>
        /// <remarks>datetime</remarks>
        public DateTime? OutBoundDateTime { get; set; }

		/// <summary>
        /// 是否入库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsInBound { get; set; }

		/// <summary>
        /// 是否出库
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool IsOutBound { get; set; }

		/// <summary>
        /// 包裹id
        /// </summary>
        /// <remarks>char(36)</remarks>
        public Guid? PackageId { get; set; }

		/// <summary>
        /// 套筐编码
        /// </summary>
        /// <remarks>varchar()</remarks>
		[StringLength(20)]
        public string TrayCode { get; set; }

		/// <summary>
        /// 套筐放入包裹操作员
        /// </summary>
        /// <remarks>varchar()</remarks>
		[StringLength(64)]
        public string TrayInBoundHandler { get; set; }

		/// <summary>
        /// 套筐放入包裹时间
        /// </summary>
        /// <remarks>datetime</remarks>
        public DateTime? TrayInBoundDateTime { get; set; }

		/// <summary>
        /// 异常状态
        /// </summary>
        /// <remarks>tinyint(1)</remarks>
        public bool ExceptionStatus { get; set; }

		/// <summary>
        /// 工厂id
        /// </summary>
        /// <remarks>char(36)</remarks>
        public Guid? FactotyId { get; set; }

		/// <summary>
        /// 工厂编码
        /// </summary>
        /// <remarks>varchar()</remarks>
		[StringLength(20)]
        public string FCode { get; set; }

    }
}
