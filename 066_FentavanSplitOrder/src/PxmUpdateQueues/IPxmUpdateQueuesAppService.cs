/*
 * Declares a Guid-keyed CRUD contract for Pxm update queue entries. It adds GetAllListAsync, a
 * bulk create from a list of PxmUpdateQueueDto, and ClearAsync. GetAllListAsync takes the same
 * input and returns the same paged type as GetListAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.PxmUpdateQueues
{
    public interface IPxmUpdateQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<PxmUpdateQueueDto>> GetListAsync(GetPxmUpdateQueuesInput input);

        Task<PxmUpdateQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PxmUpdateQueueDto> CreateAsync(PxmUpdateQueueCreateDto input);

        Task<PxmUpdateQueueDto> UpdateAsync(Guid id, PxmUpdateQueueUpdateDto input);
        Task<PagedResultDto<PxmUpdateQueueDto>> GetAllListAsync(GetPxmUpdateQueuesInput input);
        Task CreatePxmUpdateQueueListAsync(List<PxmUpdateQueueDto> dtos);
        /// <summary>
        /// Takes no arguments, so this signature offers no way to limit which entries are cleared.
        /// </summary>
        Task ClearAsync();
    }
}
