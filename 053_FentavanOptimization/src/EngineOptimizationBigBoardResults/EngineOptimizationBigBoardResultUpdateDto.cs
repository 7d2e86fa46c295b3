/*
 * Holds the editable fields of a big-board result. It matches the create shape field for field,
 * with the same 30, 100 and 250 character limits, and has no Id of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineOptimizationBigBoardResults
{
    public class EngineOptimizationBigBoardResultUpdateDto
    {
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
