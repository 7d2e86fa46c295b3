/*
 * Defines the quote contract: Guid-keyed CRUD, a second paged list taking the same
 * GetSalesOrderQuotesInput, and two business-event triggers keyed by an order id passed as a
 * string.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderQuotes
{
    public interface ISalesOrderQuotesAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderQuoteDto>> GetListAsync(GetSalesOrderQuotesInput input);

        Task<SalesOrderQuoteDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderQuoteDto> CreateAsync(SalesOrderQuoteCreateDto input);

        Task<SalesOrderQuoteDto> UpdateAsync(Guid id, SalesOrderQuoteUpdateDto input);

        Task<PagedResultDto<SalesOrderQuoteDto>> GetSalesOrderQuotesListAsync(GetSalesOrderQuotesInput input);

        /// <summary>
        /// The order id here is a string, not a Guid, and the Task carries no result, so callers
        /// see only completion or an exception.
        /// </summary>
        Task ExecSalesOrderQuoteBusinessEvents(string orderId);

        Task ExecSalesOrderDiscountFactorBusinessEvents(string orderId);
    }
}
