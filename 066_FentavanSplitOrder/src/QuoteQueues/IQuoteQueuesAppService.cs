/*
 * Declares a Guid-keyed CRUD contract for quote queue entries, plus three batch operations that
 * each take a List<Guid> of ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.QuoteQueues
{
    public interface IQuoteQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteQueueDto>> GetListAsync(GetQuoteQueuesInput input);

        Task<QuoteQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<QuoteQueueDto> CreateAsync(QuoteQueueCreateDto input);

        Task<QuoteQueueDto> UpdateAsync(Guid id, QuoteQueueUpdateDto input);
        Task BatchResetStatusToNotStartedAsync(List<Guid> ids);
        Task BatchDeleteAsync(List<Guid> ids);
        /// <summary>
        /// Receives only ids and no priority value, so the priority it applies cannot come from the
        /// caller.
        /// </summary>
        Task BatchSettingPriorityAsync(List<Guid> ids);
    }
}
