/*
 * Describes one after-sales part row, where each DisplayName sets the Chinese caption a bound grid
 * or form shows for that property. It shares its first thirteen properties with the standard part
 * row and differs only in its last four.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 售后零部件
    /// </summary>
    public class SalesOrderQuoteDetailAfterSaleViewModel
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
        /// MaterialName is captioned as colour (颜色), not material.
        /// </summary>
        [DisplayName("颜色")]
        public virtual string MaterialName { get; set; }
        /// <summary>
        /// UnitPrice and Quantity are stored separately; no line total is computed here.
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
        /// Dealer share and dealer points are plain values; nothing here derives either from the
        /// price or rate fields.
        /// </summary>
        [DisplayName("经销商承担比例")]
        public virtual decimal DistributorProportion { get; set; }
        [DisplayName("经销商承担点数")]
        public virtual decimal DealerPoints { get; set; }
        [DisplayName("备注")]
        public virtual string Remark { get; set; }
        /// <summary>
        /// Captioned as customer remark (客户备注).
        /// </summary>
        [DisplayName("客户备注")]
        public virtual string CustomerServiceRemark { get; set; }
    }
}
