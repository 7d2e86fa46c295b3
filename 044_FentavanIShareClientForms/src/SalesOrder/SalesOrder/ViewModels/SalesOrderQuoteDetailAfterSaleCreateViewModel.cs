/*
 * Holds entry fields for one hand-added after-sales line; its first ten properties match the
 * standard create model.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 手动新建售后
    /// </summary>
    public class SalesOrderQuoteDetailAfterSaleCreateViewModel
    {
        /// <summary>
        /// StringLength(500) is checked only when DataAnnotations validation runs. The setter
        /// accepts longer text, and Info1 to Info4 have no limit.
        /// </summary>
        [StringLength(500)]
        public string QuotationItemId { get; set; }
        [StringLength(500)]
        public string Name { get; set; }
        [StringLength(500)]
        public string MaterialName { get; set; }
        [StringLength(500)]
        public string QuotationUnit { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        /// <summary>
        /// The four fields from here on exist only in the after-sales version.
        /// </summary>
        public virtual decimal DistributorProportion { get; set; }
        public virtual decimal DealerPoints { get; set; }
        public virtual string Remark { get; set; }
        public virtual string CustomerServiceRemark { get; set; }
    }
}
