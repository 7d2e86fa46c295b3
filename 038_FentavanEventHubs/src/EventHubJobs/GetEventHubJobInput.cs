/*
 * Paged, sorted job query with an optional Name filter value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.EventHubJobs
{
    public class GetEventHubJobInput : PagedAndSortedResultRequestDto
    {
        public virtual string Name { get; set; }
    }
}
