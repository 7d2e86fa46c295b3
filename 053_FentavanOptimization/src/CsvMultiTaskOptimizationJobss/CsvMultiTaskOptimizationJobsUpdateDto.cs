/*
 * Input for updating an optimization job. It has the same fields and validation rules as the
 * create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    public class CsvMultiTaskOptimizationJobsUpdateDto
    {
        /// <summary>
        /// PlanNo and FileName must be non-blank and at most 256 characters on every update.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        public string FileData { get; set; }
        public double BoardsUtilization { get; set; }
        public int OptimizationBoardCount { get; set; }
        public double OptimizationBoardAreaProportion { get; set; }
        public int OffcutCount { get; set; }
        public double OffcutAreaProportion { get; set; }
        public bool IsRecommend { get; set; }
        [StringLength(100)]
        public string OptParams { get; set; }
        [StringLength(100)]
        public string SawParams { get; set; }
        /// <summary>
        /// There is no initializer here. An omitted OptimizeState arrives as the enum's zero value,
        /// unlike the create DTO's lowest-valued member.
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        public Guid? CsvMultitaskOptimizationId { get; set; }
        public string JsonData { get; set; }
        public string ZipFile { get; set; }
    }
}
