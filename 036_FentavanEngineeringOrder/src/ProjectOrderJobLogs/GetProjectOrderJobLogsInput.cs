/*
 * Paged, sorted query input for job log lists; every filter is optional, and JobTimeMin and
 * JobTimeMax form the two ends of a job time range.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProjectOrderJobLogs
{
    public class GetProjectOrderJobLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string JobHandler { get; set; }
        public DateTime? JobTimeMin { get; set; }

        public DateTime? JobTimeMax { get; set; }
        public bool? IsLocked { get; set; }
        public string UnLockedReason { get; set; }
        public Guid? ProjectOrderJobId { get; set; }
    }
}
