/*
 * Returns one optimization log entry to callers. The ABP AuditedEntityDto base adds the Guid Id
 * and the creation and last-modification audit fields; the log properties mirror
 * OptimizeLogCreateDto without its validation attributes.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.ProductionScheduling.OptimizeLogs
{
    public class OptimizeLogDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string Wono { get; set; }

        public string Handle { get; set; }

        public DateTime? EndTime { get; set; }

        public string ExceptionMsg { get; set; }

        public string UpdateStatus { get; set; }

        public OptimizationType OptimizationType { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public float BoardsUtilization { get; set; }

        public float GeneratePartPerMin { get; set; }
        public virtual string IPAddress { get; set; }

    }
}
