/*
 * Declares the application-service contract for quote detail records. It offers a paged list
 * filtered by GetSalesOrderQuoteDetailsInput, single reads with or without navigation properties,
 * and a paged Guid-keyed quote lookup for pickers. Create, update and delete all address a record
 * by its Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderQuoteDetails
{
    public interface ISalesOrderQuoteDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderQuoteDetailWithNavigationPropertiesDto>> GetListAsync(GetSalesOrderQuoteDetailsInput input);

        Task<SalesOrderQuoteDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SalesOrderQuoteDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid>>> GetSalesOrderQuoteLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<SalesOrderQuoteDetailDto> CreateAsync(SalesOrderQuoteDetailCreateDto input);

        /// <summary>
        /// The id travels apart from the update DTO, so the DTO itself carries no key to match
        /// against.
        /// </summary>
        Task<SalesOrderQuoteDetailDto> UpdateAsync(Guid id, SalesOrderQuoteDetailUpdateDto input);
    }
}
