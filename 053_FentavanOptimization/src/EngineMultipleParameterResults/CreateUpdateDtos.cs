/*
 * Create and update inputs for an engine multiple-parameter result, holding the same fields and
 * limits. InputType is the only required field and is capped at 10 characters, as is CutTime; the
 * decimal and int figures carry no attributes and are 0 when left out.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineMultipleParameterResults
{
    public class EngineMultipleParameterResultCreateDto
    {
        /// <summary>
        /// An 11-character value fails StringLength(10), and an empty or whitespace-only value
        /// fails Required.
        /// </summary>
        [Required]
        [StringLength(10)]
        public string InputType { get; set; }
        [StringLength(255)]
        public string Details { get; set; }
        [StringLength(255)]
        public string SourceFileName { get; set; }
        [StringLength(255)]
        public string TragetFileName { get; set; }
        [StringLength(255)]
        public string OptimizaterParameter { get; set; }
        /// <summary>
        /// decimal keeps area and cost values exact in base 10, without the binary rounding of
        /// float.
        /// </summary>
        public decimal MaterialArea { get; set; }
        public decimal MaterialCosts { get; set; }
        public int Cycle { get; set; }
        [StringLength(10)]
        public string CutTime { get; set; }
        [StringLength(100)]
        public string BestOption { get; set; }
    }

    public class EngineMultipleParameterResultUpdateDto
    {
        [Required]
        [StringLength(10)]
        public string InputType { get; set; }
        [StringLength(255)]
        public string Details { get; set; }
        [StringLength(255)]
        public string SourceFileName { get; set; }
        [StringLength(255)]
        public string TragetFileName { get; set; }
        [StringLength(255)]
        public string OptimizaterParameter { get; set; }
        public decimal MaterialArea { get; set; }
        public decimal MaterialCosts { get; set; }
        public int Cycle { get; set; }
        [StringLength(10)]
        public string CutTime { get; set; }
        [StringLength(100)]
        public string BestOption { get; set; }
    }
}
