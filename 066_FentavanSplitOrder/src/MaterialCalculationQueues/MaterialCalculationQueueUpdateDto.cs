/*
 * Input for changing a calculation queue, with the same required MCNO and OrderNos rules as the
 * create input. CalculationStatus has no initializer here, so it starts at its zero value.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public class MaterialCalculationQueueUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }
        [Required]
        public string OrderNos { get; set; }
        public CalculationStatus CalculationStatus { get; set; }
        public virtual CalculationNodeType CalculationNode { get; set; }
        public virtual CalculationChannel CalculationChannel { get; set; }
    }
}
