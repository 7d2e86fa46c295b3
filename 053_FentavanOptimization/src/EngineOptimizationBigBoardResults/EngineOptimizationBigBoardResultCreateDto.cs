/*
 * Carries the fields a client sends to create one big-board result. Every field is optional, and
 * data annotations check the lengths of the string fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationBigBoardResults
{
    public class EngineOptimizationBigBoardResultCreateDto
    {
        /// <summary>
        /// A 31-character IpAddress fails validation. A null or empty value passes, because
        /// StringLength only checks an upper bound.
        /// </summary>
        [StringLength(30)]
        public string IpAddress { get; set; }
        public decimal? Length { get; set; }
        public DateTime? OptimizationTime { get; set; }
        [StringLength(100)]
        public string PlanNo { get; set; }
        public int? Qty { get; set; }
        public decimal? Width { get; set; }
        public Guid? EngineOptimizationResultsId { get; set; }
        [StringLength(250)]
        public string MaterialsName { get; set; }
    }
}
