/*
 * Output shape for a job history entry. EntityDto<Guid> contributes only the Id, so unlike the
 * history DTO it carries no audit times or user ids.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories
{
    public class CsvMultiTaskOptimizationJobsHistoryDto : EntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public double BoardsUtilization { get; set; }
        public int OptimizationBoardCount { get; set; }
        public double OptimizationBoardAreaProportion { get; set; }
        public int OffcutCount { get; set; }
        public double OffcutAreaProportion { get; set; }
        public bool IsRecommend { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
        public OptimizeState OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Holds only the parent's id. The navigation DTO is the shape that carries the parent
        /// history record itself beside this one.
        /// </summary>
        public Guid? CsvMultiTaskOptimizationHistoryId { get; set; }
    }
}
