/*
 * Carries the values for updating one quote rule, with the same members and limits as
 * SalesOrderQuoteRuleCreateDto.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuoteRules
{
    public class SalesOrderQuoteRuleUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string FormulaName { get; set; }
        [Required]
        [StringLength(500)]
        public string Formula { get; set; }
        [Required]
        [StringLength(100)]
        public string Scope { get; set; }
        /// <summary>
        /// These fields are optional: null or empty passes, and only over-length values such as a
        /// 31-character OrderId fail.
        /// </summary>
        [StringLength(500)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string BindingCell { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
