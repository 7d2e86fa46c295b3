/*
 * Declares the contract for the CamPostQueue store: Guid-keyed CRUD and a paged list, plus batch
 * creation, queue-wide ClearAsync and StopAsync, and a per-entry UpdateTimeAsync. A status call
 * takes a CamPostQueueStatusInput and returns a CamPostQueueStatusDto.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CamPostQueues
{
    public interface ICamPostQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<CamPostQueueDto>> GetListAsync(GetCamPostQueuesInput input);

        Task<CamPostQueueDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CamPostQueueDto> CreateAsync(CamPostQueueCreateDto input);

        Task<CamPostQueueDto> UpdateAsync(
            System.Guid id,
            CamPostQueueUpdateDto input
        );

        /// <summary>
        /// ClearAsync and StopAsync take no arguments, so they act on the queue as a whole rather
        /// than on one entry.
        /// </summary>
        Task ClearAsync();
        Task StopAsync();

        /// <summary>
        /// 批量创建CamPostQueue
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        Task BatchCreateAsync(List<CamPostQueueCreateDto> inputs);
        /// <summary>
        /// Only the entry's Guid is passed and no time value, so the time that gets stored comes
        /// from the implementation.
        /// </summary>
        Task UpdateTimeAsync(Guid id);
        /// <summary>
        /// 查询占用后处理列表（先进后出）
        /// </summary>
        /// <param name="input">格式化 CamPostQueueStatusInput.cs </param>
        /// <returns></returns>
        Task<CamPostQueueStatusDto> CamPostQueueStatusUpdateAsync(CamPostQueueStatusInput input);
    }
}
