/*
 * Input for creating a job status record; JobId is required, Status is limited to 255 characters
 * and JobName to 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobStatuses
{
    public class ProjectOrderJobStatusCreateDto
    {
        [Required]
        public Guid JobId { get; set; }
        [StringLength(255)]
        public string Status { get; set; }
        [StringLength(100)]
        public string JobName { get; set; }
    }
}
