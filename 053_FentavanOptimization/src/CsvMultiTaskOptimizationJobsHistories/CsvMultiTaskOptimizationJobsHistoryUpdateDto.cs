/*
 * Input for updating a job history entry. It has the same fields and length limits as the create
 * DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public class CsvMultiTaskOptimizationJobsHistoryUpdateDto
    {
        /// <summary>
        /// The same [Required] and 256-character checks apply on update, so an update request
        /// cannot set PlanNo or FileName to null or blank.
        /// </summary>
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
        [StringLength(100)]
        public string OptParams { get; set; }
        [StringLength(100)]
        public string SawParams { get; set; }
        /// <summary>
        /// Unlike the create DTO, there is no initializer here. Omitting OptimizeState leaves the
        /// enum's zero value, not its lowest-valued member.
        /// </summary>
        public OptimizeState OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        public Guid? CsvMultiTaskOptimizationHistoryId { get; set; }
    }
}
