/*
 * Output shape of a job log entry; AuditedEntityDto adds the Guid id and the creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public class ProjectOrderJobLogDto : AuditedEntityDto<Guid>
    {
        public string JobHandler { get; set; }
        public DateTime? JobTime { get; set; }
        public bool IsLocked { get; set; }
        public string UnLockedReason { get; set; }
        public Guid? ProjectOrderJobId { get; set; }

    }
}
