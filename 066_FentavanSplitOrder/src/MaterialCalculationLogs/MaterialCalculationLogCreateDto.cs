/*
 * Create input for a calculation log entry, where MCNO and OrderNos are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.MaterialCalculationQueues;

namespace Fentavan.SplitOrder.MaterialCalculationLogs
{
    public class MaterialCalculationLogCreateDto
    {
        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }

        [Required]
        public string OrderNos { get; set; }

        /// <summary>
        /// Defaults to the lowest-valued CalculationStatus, because Enum.GetValues returns members
        /// sorted by value.
        /// </summary>
        public CalculationStatus CalculationStatus { get; set; } = ((CalculationStatus[])Enum.GetValues(typeof(CalculationStatus)))[0];

        public string ExceptionMsg { get; set; }
    }
}
