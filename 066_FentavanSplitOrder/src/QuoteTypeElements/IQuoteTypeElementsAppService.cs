/*
 * Declares a Guid-keyed contract for quote type elements. It offers three listing styles over the
 * same GetQuoteTypeElementsInput: GetAllListAsync returns every match as a List, while
 * GetListAsync and GetItemListAsync return one page with a total count, the first with navigation
 * properties and the second without.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.QuoteTypeElements
{
    public interface IQuoteTypeElementsAppService : IApplicationService
    {
        Task<List<QuoteTypeElementWithNavigationPropertiesDto>> GetAllListAsync(GetQuoteTypeElementsInput input);

        Task<PagedResultDto<QuoteTypeElementWithNavigationPropertiesDto>> GetListAsync(GetQuoteTypeElementsInput input);
        Task<PagedResultDto<QuoteTypeElementDto>> GetItemListAsync(GetQuoteTypeElementsInput input);
        /// <summary>
        /// Fetches bare element DTOs for several Guid ids in one call.
        /// </summary>
        Task<List<QuoteTypeElementDto>> GetItemsByIdAsync(List<Guid> ids);
        Task<QuoteTypeElementWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<QuoteTypeElementDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetQuoteTypeLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeElementDto> CreateAsync(QuoteTypeElementCreateDto input);

        Task<QuoteTypeElementDto> UpdateAsync(Guid id, QuoteTypeElementUpdateDto input);

        /// <summary>
        /// Takes a quote type id, not an element id as DeleteAsync does.
        /// </summary>
        Task DeleteAllAsync(Guid quoteTypeId);
    }
}
