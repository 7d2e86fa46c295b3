/*
 * Carries the values for creating one quote rule, with a validation limit on every member.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuoteRules
{
    public class SalesOrderQuoteRuleCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so a FormulaName of three
        /// spaces fails; a name of 101 characters fails StringLength(100).
        /// </summary>
        [Required]
        [StringLength(100)]
        public string FormulaName { get; set; }
        [Required]
        [StringLength(500)]
        public string Formula { get; set; }
        [Required]
        [StringLength(100)]
        public string Scope { get; set; }
        [StringLength(500)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string BindingCell { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
