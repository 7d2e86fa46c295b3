/*
 * Output shape for a queue entry. AuditedEntityDto<Guid> adds the Id and the creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.CsvMultitaskOptimizationQueuess
{
    public class CsvMultitaskOptimizationQueuesDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string Parts { get; set; }
        public string Materials { get; set; }
        public string Boards { get; set; }
        public string IPAddress { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
        public OptimizeState OptimizeState { get; set; }
        /// <summary>
        /// Non-nullable, so every queue entry reports a job id, even if that id is Guid.Empty.
        /// </summary>
        public Guid CsvMultitaskOptimizationJobsId { get; set; }
    }
}
