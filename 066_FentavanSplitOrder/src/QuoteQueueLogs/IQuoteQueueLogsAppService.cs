/*
 * Declares a plain Guid-keyed CRUD contract for quote queue log entries, with a paged list
 * filtered by GetQuoteQueueLogsInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.QuoteQueueLogs
{
    public interface IQuoteQueueLogsAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteQueueLogDto>> GetListAsync(GetQuoteQueueLogsInput input);

        Task<QuoteQueueLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<QuoteQueueLogDto> CreateAsync(QuoteQueueLogCreateDto input);

        Task<QuoteQueueLogDto> UpdateAsync(Guid id, QuoteQueueLogUpdateDto input);
    }
}
