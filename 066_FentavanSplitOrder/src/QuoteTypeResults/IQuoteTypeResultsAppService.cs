/*
 * Declares a Guid-keyed CRUD contract for quote type results. It adds a bulk insert that takes one
 * QuoteTypeResultBulkCreateDto and two operations named for quote order completion events.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public interface IQuoteTypeResultsAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteTypeResultDto>> GetListAsync(GetQuoteTypeResultsInput input);

        Task<QuoteTypeResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeResultDto> CreateAsync(QuoteTypeResultCreateDto input);

        Task<QuoteTypeResultDto> UpdateAsync(Guid id, QuoteTypeResultUpdateDto input);

        Task BulkInsertAsync(QuoteTypeResultBulkCreateDto input);

        /// <summary>
        /// This takes a string id, while PassQuoteOrderCompleteEventAsync takes an order number, so
        /// callers pass different keys to the two.
        /// </summary>
        Task SubmitQuoteOrderCompleteEventAsync(string id);

        Task PassQuoteOrderCompleteEventAsync(string orderNo);

    }


}
