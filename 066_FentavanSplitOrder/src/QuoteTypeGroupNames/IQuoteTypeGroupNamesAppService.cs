/*
 * Declares a Guid-keyed CRUD contract for quote type group names, plus GetMatNameByGroupsAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    public interface IQuoteTypeGroupNamesAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteTypeGroupNameDto>> GetListAsync(GetQuoteTypeGroupNamesInput input);

        Task<QuoteTypeGroupNameDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeGroupNameDto> CreateAsync(QuoteTypeGroupNameCreateDto input);

        Task<QuoteTypeGroupNameDto> UpdateAsync(Guid id, QuoteTypeGroupNameUpdateDto input);

        /// <summary>
        /// Returns only name strings, with no ids or total count, as one unpaged list.
        /// </summary>
        Task<List<string>> GetMatNameByGroupsAsync(GetMatNameByGroupsInput input);
    }
}
