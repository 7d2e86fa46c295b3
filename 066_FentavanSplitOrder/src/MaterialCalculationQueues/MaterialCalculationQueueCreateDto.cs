/*
 * Input for creating a calculation queue. MCNO is required and capped at 30 characters; OrderNos
 * is required but has no length cap.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public class MaterialCalculationQueueCreateDto
    {
        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }
        [Required]
        public string OrderNos { get; set; }
        /// <summary>
        /// CalculationStatus starts at the lowest-valued member from Enum.GetValues, while
        /// CalculationNode and CalculationChannel start at their enum's zero value.
        /// </summary>
        public CalculationStatus CalculationStatus { get; set; } = ((CalculationStatus[])Enum.GetValues(typeof(CalculationStatus)))[0];
        public virtual CalculationNodeType CalculationNode { get; set; }
        public virtual CalculationChannel CalculationChannel { get; set; }
    }
}
