/*
 * Declares a Guid-keyed CRUD contract for quote type expression details. GetListAsync pages
 * results with navigation properties, and GetItemsAsync pages the same input as bare DTOs.
 * GetQuoteTypeExpressionLookupAsync supplies paged expression choices.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails
{
    public interface IQuoteTypeExpressionDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteTypeExpressionDetailWithNavigationPropertiesDto>> GetListAsync(GetQuoteTypeExpressionDetailsInput input);

        Task<PagedResultDto<QuoteTypeExpressionDetailDto>> GetItemsAsync(GetQuoteTypeExpressionDetailsInput input);

        Task<QuoteTypeExpressionDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<QuoteTypeExpressionDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetQuoteTypeExpressionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeExpressionDetailDto> CreateAsync(QuoteTypeExpressionDetailCreateDto input);

        Task<QuoteTypeExpressionDetailDto> UpdateAsync(Guid id, QuoteTypeExpressionDetailUpdateDto input);

        /// <summary>
        /// Takes no arguments, so this signature gives no way to limit what it clears.
        /// </summary>
        Task ClearAsync();
    }
}
