/*
 * Declares the contract for MarketingCalcQueue entries. It holds CRUD by Guid id plus queue
 * operations: taking one entry for a caller identified by an IP address string, and clearing
 * entries.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    public interface IMarketingCalcQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingCalcQueueDto>> GetListAsync(GetMarketingCalcQueuesInput input);

        Task<MarketingCalcQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingCalcQueueDto> CreateAsync(MarketingCalcQueueCreateDto input);

        Task<MarketingCalcQueueDto> UpdateAsync(Guid id, MarketingCalcQueueUpdateDto input);

        /// <summary>
        /// 出队
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        Task<MarketingCalcQueueDto> DequeueAsync(string ipAddress);

        /// <summary>
        /// Takes no arguments and returns nothing, so callers can neither scope the clear nor learn
        /// how many entries it removed.
        /// </summary>
        Task ClearUnStartAsync();
    }
}
