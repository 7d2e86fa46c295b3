/*
 * Input for creating an optimization job. It carries the plan and file the job belongs to, its
 * data payloads and result figures, the parameter strings used, and an optional link to the parent
 * optimization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    public class CsvMultiTaskOptimizationJobsCreateDto
    {
        [Required]
        [StringLength(256)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        /// <summary>
        /// FileData, JsonData and ZipFile carry no length attribute, unlike the 256-character names
        /// and 100-character parameter strings.
        /// </summary>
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
        /// Defaults to the lowest-valued OptimizeState member, because Enum.GetValues sorts members
        /// by underlying value.
        /// </summary>
        public OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Nullable, so a job can be created with no parent optimization.
        /// </summary>
        public Guid? CsvMultitaskOptimizationId { get; set; }
        public string JsonData { get; set; }
        public string ZipFile { get; set; }
    }
}
