/*
 * Input for creating a job log entry; ABP's validation caps JobHandler at 256 and UnLockedReason
 * at 1000 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public class ProjectOrderJobLogCreateDto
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
