/*
 * Returns a fill task's plan number, with the Guid Id and audit fields from AuditedEntityDto.
 */
using System;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeFillTasks
{
    public class OptimizeFillTaskDto : AuditedEntityDto<Guid>
    {

        public string PlanNo { get; set; }

    }
}
