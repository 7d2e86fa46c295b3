/*
 * Paged, sorted query input for job status lists, with an optional free-text filter plus job id,
 * status and job name filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProjectOrderJobStatuses
{
    public class GetProjectOrderJobStatusesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public Guid? JobId { get; set; }
        public string Status { get; set; }
        public string JobName { get; set; }
    }
}
