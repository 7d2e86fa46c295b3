/*
 * Input for recording a material calculation. MCNO, OrderNos and Exporter are required, so a null,
 * empty or whitespace-only value in any of them fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MaterialCalculations
{
    public class MaterialCalculationCreateDto
    {
        [Required]
        [StringLength(30)]
        public string MCNO { get; set; }
        [Required]
        public string OrderNos { get; set; }
        public int ComputeType { get; set; }
        /// <summary>
        /// CalculationNode defaults to the lowest-valued CalculationNodeType member, and ExportDate
        /// stays null unless it is set.
        /// </summary>
        public CalculationNodeType CalculationNode { get; set; } = ((CalculationNodeType[])Enum.GetValues(typeof(CalculationNodeType)))[0];
        public bool IsExport { get; set; }
        [Required]
        [StringLength(256)]
        public string Exporter { get; set; }
        public DateTime? ExportDate { get; set; }
    }
}
