/*
 * Output shape for an optimization job, including all its data payloads. EntityDto<Guid> adds just
 * the Id, so no audit fields come back.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationJobss
{
    public class CsvMultiTaskOptimizationJobsDto : EntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileData, JsonData and ZipFile are plain strings on this DTO. Every job returned in this
        /// shape carries them in full.
        /// </summary>
        public string FileData { get; set; }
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
        /// The id of the parent optimization. The navigation DTO carries that parent's full DTO.
        /// </summary>
        public Guid? CsvMultitaskOptimizationId { get; set; }
        public string JsonData { get; set; }
        public string ZipFile { get; set; }
    }
}
