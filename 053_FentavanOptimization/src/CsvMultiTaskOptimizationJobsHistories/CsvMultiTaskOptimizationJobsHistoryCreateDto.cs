/*
 * Input for creating a job history entry: one optimization run with its board and offcut figures,
 * the parameter strings it used, and an optional parent history.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public class CsvMultiTaskOptimizationJobsHistoryCreateDto
    {
        [Required]
        [StringLength(256)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        public double BoardsUtilization { get; set; }
        public int OptimizationBoardCount { get; set; }
        public double OptimizationBoardAreaProportion { get; set; }
        public int OffcutCount { get; set; }
        public double OffcutAreaProportion { get; set; }
        public bool IsRecommend { get; set; }
        /// <summary>
        /// OptParams and SawParams are capped at 100 characters but are optional, because
        /// StringLength lets null through.
        /// </summary>
        [StringLength(100)]
        public string OptParams { get; set; }
        [StringLength(100)]
        public string SawParams { get; set; }
        /// <summary>
        /// Starts at the lowest-valued OptimizeState member, since Enum.GetValues returns members
        /// sorted by value.
        /// </summary>
        public OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Nullable, so a job history can be created without a parent history record.
        /// </summary>
        public Guid? CsvMultiTaskOptimizationHistoryId { get; set; }
    }
}
