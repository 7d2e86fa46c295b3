/*
 * Output shape of a job status record: the Guid id from EntityDto, plus the job id, status and job
 * name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProjectOrderJobStatuses
{
    public class ProjectOrderJobStatusDto : EntityDto<Guid>
    {
        public Guid JobId { get; set; }
        public string Status { get; set; }
        public string JobName { get; set; }
    }
}
