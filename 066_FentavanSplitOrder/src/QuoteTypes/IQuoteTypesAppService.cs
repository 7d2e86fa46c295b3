/*
 * Declares a Guid-keyed CRUD contract for quote types plus two unpaged queries.
 * GenerateQuoteResultAsync maps a GetQuoteResultInput to a list of QuoteResultDto.
 * GetQuoteTypeDataSourceAsync returns the data sources selected by a QuoteTypeDataSourceInput.
 */
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.QuoteTypes
{
    public interface IQuoteTypesAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteTypeDto>> GetListAsync(GetQuoteTypesInput input);

        Task<QuoteTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeDto> CreateAsync(QuoteTypeCreateDto input);

        Task<QuoteTypeDto> UpdateAsync(Guid id, QuoteTypeUpdateDto input);
         /// <summary>
         /// One input yields many QuoteResultDto entries, returned as an unpaged List.
         /// </summary>
         Task<List<QuoteResultDto>> GenerateQuoteResultAsync(GetQuoteResultInput input);

        Task<List<QuoteTypeDataSourceDto>> GetQuoteTypeDataSourceAsync(QuoteTypeDataSourceInput input);
    }


}
