using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.PackageInOutBounds
{
	/// <summary>
	/// Inbound view built around a sales product; most fields are nullable or strings, so any may
	/// be absent.
	/// </summary>
	public class PackageInBoundBySalesProductDto
	{

		/// <summary>
        /// 排产号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string OrderId { get; set; }

		/// <summary>
        /// 销售单号
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string SalesOrderNo { get; set; }

		/// <summary>
        /// 名称
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Name { get; set; }

		/// <summary>
        /// 材料名称
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string MaterialName { get; set; }

		/// <summary>
        /// 长度
        /// </summary>
        /// <remarks>decimal(9,2)</remarks>
        public decimal? Length { get; set; }

		/// <summary>
        /// 宽度
        /// </summary>
        /// <remarks>decimal(9,2)</remarks>
        public decimal? Width { get; set; }

		/// <summary>
        /// 高度
        /// </summary>
        /// <remarks>decimal(8,3)</remarks>
        public decimal? Height { get; set; }

		/// <summary>
        /// 计划库位编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string StoreHouseCode { get; set; }

		/// <summary>
        /// 备注
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Remark { get; set; }

		/// <summary>
        /// 分配数量
        /// </summary>
        /// <remarks>int</remarks>
        public int? Count { get; set; }

		/// <summary>
        /// 描述
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Describe { get; set; }

		/// <summary>
        /// 产品编码
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string ProductCode { get; set; }

		/// <summary>
        /// 信息1
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Info1 { get; set; }

		/// <summary>
        /// 信息2
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Info2 { get; set; }

		/// <summary>
        /// 信息3
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Info3 { get; set; }

		/// <summary>
        /// 信息4
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Info4 { get; set; }

		/// <summary>
        /// 信息5
        /// </summary>
        /// <remarks>varchar()</remarks>
        public string Info5 { get; set; }

		/// <summary>
        /// 起订量
        /// </summary>
        public int PackQyt { get; set; }

		/// <summary>
        /// 产品Id
        /// </summary>
        /// <remarks>char(36)</remarks>
        public Guid? ProductId { get; set; }

    }
}
