/*
 * Input for updating a job log entry, with the same members and length limits as the create input:
 * 256 for JobHandler, 1000 for UnLockedReason.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public class ProjectOrderJobLogUpdateDto
    {
        [StringLength(256)]
        public string JobHandler { get; set; }
        public DateTime? JobTime { get; set; }
        public bool IsLocked { get; set; }
        [StringLength(1000)]
        public string UnLockedReason { get; set; }
        public Guid? ProjectOrderJobId { get; set; }

    }
}
