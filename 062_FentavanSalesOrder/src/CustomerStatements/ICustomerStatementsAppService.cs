/*
 * Declares CRUD for customer statements keyed by Guid, plus two bulk members. GetAllListAsync
 * takes the same filter as the paged list but returns its matches as a plain List.
 * SaveCustomerStatementsAsync accepts a list of full DTOs and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.CustomerStatements
{
    public interface ICustomerStatementsAppService : IApplicationService
    {
        Task<PagedResultDto<CustomerStatementDto>> GetListAsync(GetCustomerStatementsInput input);

        Task<CustomerStatementDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CustomerStatementDto> CreateAsync(CustomerStatementCreateDto input);

        Task<CustomerStatementDto> UpdateAsync(Guid id, CustomerStatementUpdateDto input);
        Task<List<CustomerStatementDto>> GetAllListAsync(GetCustomerStatementsInput input);
        Task SaveCustomerStatementsAsync(List<CustomerStatementDto> dtos);
    }
}
