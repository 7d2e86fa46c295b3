/*
 * Pairs a job name with its status, both held as strings.
 */
namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.ProjectOrderJobs.Etos;

public class ProjectOrderJobStatuEto
{
    public string JobName { get; set; }

    public string Status { get; set; }
}
