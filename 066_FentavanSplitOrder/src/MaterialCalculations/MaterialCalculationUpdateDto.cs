/*
 * Input for changing a material calculation, with the same required fields and length caps as the
 * create input. CalculationNode has no default here, so it starts at its zero value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculations
{
    public class MaterialCalculationUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }
        [Required]
        public string OrderNos { get; set; }
        public int ComputeType { get; set; }
        public CalculationNodeType CalculationNode { get; set; }
        public bool IsExport { get; set; }
        [Required]
        [StringLength(256)]
        public string Exporter { get; set; }
        public DateTime? ExportDate { get; set; }
    }
}
