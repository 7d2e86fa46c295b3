/*
 * Input for updating a job status record, with the same rules as the create input: JobId required,
 * Status 255 and JobName 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobStatuses
{
    public class ProjectOrderJobStatusUpdateDto
    {
        [Required]
        public Guid JobId { get; set; }
        [StringLength(255)]
        public string Status { get; set; }
        [StringLength(100)]
        public string JobName { get; set; }
    }
}
