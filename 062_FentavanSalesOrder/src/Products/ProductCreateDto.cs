/*
 * Input for creating a product. Each string has only a maximum length and none is required, so any
 * may be null: 64 characters for names and codes, 3000 for the description and image fields, and
 * 500 for custom text. A value one character over its limit, such as a 65-character Name, fails
 * DataAnnotations validation. Introduce has no length limit, and CatalogId may be left null. The
 * fields and limits match ProductUpdateDto apart from declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// Length, Width, Height, Price and IsEnable are not nullable, so they arrive as 0 or false
    /// when the request omits them, and absence cannot be told apart from an explicit zero.
    /// </summary>
    public class ProductCreateDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        [StringLength(64)]
        public string Name { get; set; }
        /// <summary>
        /// 编号（唯一）
        /// </summary>
        [StringLength(64)]
        public string Code { get; set; }
        /// <summary>
        /// ERP编号（唯一）
        /// </summary>
        [StringLength(64)]
        public string ErpCode { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        [StringLength(64)]
        public string StockCode { get; set; }
        /// <summary>
        /// 车间编码
        /// </summary>
        [StringLength(64)]
        public string WorkshopCode { get; set; }
        /// <summary>
        /// 工厂编码
        /// </summary>
        [StringLength(64)]
        public string FactoryCode { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        public decimal Length { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        public decimal Width { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        public decimal Height { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [StringLength(3000)]
        public string Describe { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        [StringLength(64)]
        public string Color { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [StringLength(64)]
        public string Unit { get; set; }
        /// <summary>
        /// 参考价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public virtual bool IsEnable { get; set; }
        /// <summary>
        /// 产品图
        /// </summary>
        [StringLength(3000)]
        public string MainImages { get; set; }
        /// <summary>
        /// 构造图
        /// </summary>
        [StringLength(3000)]
        public string StructureDiagram { get; set; }
        /// <summary>
        /// 自定义字段
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        /// <summary>
        /// The custom-field note above Info1 applies to all ten Info fields, each capped at 500
        /// characters.
        /// </summary>
        [StringLength(500)]
        public string Info2 { get; set; }
        [StringLength(500)]
        public string Info3 { get; set; }
        [StringLength(500)]
        public string Info4 { get; set; }
        [StringLength(500)]
        public string Info5 { get; set; }
        [StringLength(500)]
        public string Info6 { get; set; }
        [StringLength(500)]
        public string Info7 { get; set; }
        [StringLength(500)]
        public string Info8 { get; set; }
        [StringLength(500)]
        public string Info9 { get; set; }
        [StringLength(500)]
        public string Info10 { get; set; }
        /// <summary>
        /// 自定义数字
        /// </summary>
        public Decimal? Number1 { get; set; }
        /// <summary>
        /// Number2 to Number5 are nullable like Number1, so an omitted custom number stays null
        /// instead of becoming 0.
        /// </summary>
        public Decimal? Number2 { get; set; }
        public Decimal? Number3 { get; set; }
        public Decimal? Number4 { get; set; }
        public Decimal? Number5 { get; set; }
        ///<summary>
        ///产品简介
        ///</summary>
        public string Introduce { get; set; }
        ///<summary>
        ///产品目录
        ///</summary>
        public Guid? CatalogId { get; set; }
    }
}
