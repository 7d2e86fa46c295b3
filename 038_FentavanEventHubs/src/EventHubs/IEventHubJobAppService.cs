/*
 * Contract for event hub jobs. Create and update share CreateEventHubJobDto, and the list returns
 * EventHubJobDto pages. Start, stop and manual trigger each act on one job by id.
 */
using System;
using System.Threading.Tasks;
using Fentavan.EventHubs.EventHubJobs;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EventHubs.EventHubs
{
    public interface IEventHubJobAppService:IApplicationService
    {
        Task CreateEventJobAsync(CreateEventHubJobDto input);
        Task UpdateEventJobAsync(Guid id, CreateEventHubJobDto input);
        Task DeleteEventJobAsync(Guid id);
        Task<PagedResultDto<EventHubJobDto>> GetEventJobsAsync(GetEventHubJobInput input);
        Task<CreateEventHubJobDto> GetEventJobByIdAsync(Guid id);
        Task JobStartAsync(Guid id);
        Task JobStopAsync(Guid id);
        Task ManualTriggerAsync(Guid id);
    }
}
