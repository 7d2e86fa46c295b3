/*
 * Returns one fill queue entry. The Guid Id and audit fields come from AuditedEntityDto.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeFillQueues
{
    public class OptimizeFillQueueDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string FileName { get; set; }

        public string CsvFilePath { get; set; }

        public int Priority { get; set; }

        public string UpdateStatus { get; set; }

        public string ExceptionMsg { get; set; }

        public bool IsFill { get; set; }

        public bool IsOptimize { get; set; }

    }
}
