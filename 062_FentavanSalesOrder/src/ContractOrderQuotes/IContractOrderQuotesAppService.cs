/*
 * Declares CRUD for contract order quotes keyed by Guid, plus one operation addressed by a string
 * order id rather than a quote Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.ContractOrderQuotes
{
    public interface IContractOrderQuotesAppService : IApplicationService
    {
        Task<PagedResultDto<ContractOrderQuoteDto>> GetListAsync(GetContractOrderQuotesInput input);

        Task<ContractOrderQuoteDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ContractOrderQuoteDto> CreateAsync(ContractOrderQuoteCreateDto input);

        Task<ContractOrderQuoteDto> UpdateAsync(Guid id, ContractOrderQuoteUpdateDto input);
        /// <summary>
        /// Returns no result, so its outcome shows only through later reads or a thrown exception.
        /// </summary>
        Task ExecContractOrderQuoteBusinessEvents(string orderId);
    }
}
