/*
 * Describes one standard part row, with Chinese captions from DisplayName for bound grids or
 * forms. Its properties match the after-sales part row up to Price, then end with three remark
 * fields instead of the dealer fields. The class has no logic.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 标准件
    /// </summary>
    public class SalesOrderQuoteDetailStandardViewModel
    {
        [DisplayName("序号")]
        public virtual string It { get; set; }
        [DisplayName("编号")]
        public virtual string QuotationItemId { get; set; }
        [DisplayName("名称")]
        public virtual string Name { get; set; }
        [DisplayName("描述1")]
        public virtual string Info1 { get; set; }
        [DisplayName("描述2")]
        public virtual string Info2 { get; set; }
        [DisplayName("描述3")]
        public virtual string Info3 { get; set; }
        [DisplayName("描述4")]
        public virtual string Info4 { get; set; }
        /// <summary>
        /// Captioned as colour (颜色) although named MaterialName.
        /// </summary>
        [DisplayName("颜色")]
        public virtual string MaterialName { get; set; }
        /// <summary>
        /// All four numeric fields are non-nullable decimals, so an unset value is 0, not null.
        /// </summary>
        [DisplayName("单价")]
        public virtual decimal UnitPrice { get; set; }
        [DisplayName("数量")]
        public virtual decimal Quantity { get; set; }
        [DisplayName("单位")]
        public virtual string QuotationUnit { get; set; }
        /// <summary>
        /// 系统点数
        /// </summary>
        [DisplayName("系统点数")]
        public virtual decimal QuotationRate { get; set; }
        /// <summary>
        /// 人工确认值
        /// </summary>
        [DisplayName("人工确认值")]
        public virtual decimal Price { get; set; }
        /// <summary>
        /// Three numbered remarks replace the single Remark and CustomerServiceRemark of the
        /// after-sales row.
        /// </summary>
        [DisplayName("备注1")]
        public virtual string Remark1 { get; set; }
        [DisplayName("备注2")]
        public virtual string Remark2 { get; set; }
        [DisplayName("备注3")]
        public virtual string Remark3 { get; set; }
    }

}
