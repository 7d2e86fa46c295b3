/*
 * Holds entry fields for one hand-added standard part line. The four string keys carry a
 * 500-character StringLength that only DataAnnotations validation enforces, and Info1 to Info4
 * have no limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// 手动新建标准件
    /// </summary>
    public class SalesOrderQuoteDetailStandardCreateViewModel
    {
        [StringLength(500)]
        public string QuotationItemId { get; set; }
        [StringLength(500)]
        public string Name { get; set; }
        [StringLength(500)]
        public string MaterialName { get; set; }
        [StringLength(500)]
        public string QuotationUnit { get; set; }
        /// <summary>
        /// Quantity and UnitPrice are non-nullable decimals, so an unset entry reads as 0.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }

        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }

    }
}
