/*
 * Wraps a list of DLProjectOrderJobCreateDto so that several jobs, each with its nested items, can
 * be sent as one input.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    public class ProjectOrderJobsCreateDto
    {
        public List<DLProjectOrderJobCreateDto> ProjectOrderJobCreateDtos { get; set; }
    }
}
