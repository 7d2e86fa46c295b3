/*
 * Declares a Guid-keyed CRUD contract for quote type data sources, plus query execution and a
 * connection string accessor. Both execution methods take the same three arguments: a string order
 * id, the data source Guid and a quote type Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.QuoteTypeDataSources
{
    public interface IQuoteTypeDataSourcesAppService : IApplicationService
    {
        Task<PagedResultDto<QuoteTypeDataSourceDto>> GetListAsync(GetQuoteTypeDataSourcesInput input);

        Task<QuoteTypeDataSourceDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<QuoteTypeDataSourceDto> CreateAsync(QuoteTypeDataSourceCreateDto input);

        Task<QuoteTypeDataSourceDto> UpdateAsync(Guid id, QuoteTypeDataSourceUpdateDto input);

        Task<DataTableXmlDto> ExecuteQueryGetXmlAsync(string orderId, Guid id, Guid quoteTypeId);

        /// <summary>
        /// Rows come back as object, so callers must already know their shape to use them.
        /// </summary>
        Task<List<object>> ExecuteQueryAsync(string orderId, Guid id, Guid quoteTypeId);

        Task<string> GetConnectionStringAsync();

    }
}
