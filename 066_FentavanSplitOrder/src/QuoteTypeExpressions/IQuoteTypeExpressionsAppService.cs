/*
 * Declares a Guid-keyed CRUD contract for quote type expressions. GetListAsync and GetItemsAsync
 * share one input and differ only in whether navigation properties are included. A paged quote
 * type lookup is also provided.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.QuoteTypeExpressions
{
    public interface IQuoteTypeExpressionsAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteTypeExpressionWithNavigationPropertiesDto>> GetListAsync(GetQuoteTypeExpressionsInput input);

        Task<PagedResultDto<QuoteTypeExpressionDto>> GetItemsAsync(GetQuoteTypeExpressionsInput input);

        Task<QuoteTypeExpressionWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<QuoteTypeExpressionDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetQuoteTypeLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeExpressionDto> CreateAsync(QuoteTypeExpressionCreateDto input);

        Task<QuoteTypeExpressionDto> UpdateAsync(Guid id, QuoteTypeExpressionUpdateDto input);

        /// <summary>
        /// Like the other ClearAsync methods here, it accepts no filter or id.
        /// </summary>
        Task ClearAsync();
    }
}
