/*
 * Update input for a log entry. OrderNos is required and capped at 500 characters, and
 * CalculationStatus has no initialiser, so it starts as (CalculationStatus)0.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculationQueues;

namespace Fentavan.SplitOrder.MaterialCalculationLogs
{
    public class MaterialCalculationLogUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }

        [Required]
        [StringLength(500)]
        public string OrderNos { get; set; }

        public CalculationStatus CalculationStatus { get; set; }

        public string ExceptionMsg { get; set; }
    }
}
