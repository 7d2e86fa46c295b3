/*
 * Declares the ABP application service for split saw queue records. Besides paged listing and
 * Guid-keyed CRUD, it offers loading a queue from a LoadSplitSawQueueDto and a completion event.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SplitSawQueues
{
    public interface ISplitSawQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<SplitSawQueueDto>> GetListAsync(GetSplitSawQueuesInput input);

        Task<SplitSawQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SplitSawQueueDto> CreateAsync(SplitSawQueueCreateDto input);

        Task<SplitSawQueueDto> UpdateAsync(Guid id, SplitSawQueueUpdateDto input);

        Task LoadSplitSawQueueAsync(LoadSplitSawQueueDto input);

        /// <summary>
        /// Takes a saw file name string rather than a Guid id.
        /// </summary>
        Task ExecSplitSawQueueCompleteEvent(string sawFileName);
    }
}
