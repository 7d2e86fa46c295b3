/*
 * Defines plain Guid-keyed CRUD for quote rule records: a paged list driven by
 * GetSalesOrderQuoteRulesInput, a single read, and create, update and delete, each exchanging
 * SalesOrderQuoteRuleDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderQuoteRules
{
    public interface ISalesOrderQuoteRulesAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderQuoteRuleDto>> GetListAsync(GetSalesOrderQuoteRulesInput input);

        Task<SalesOrderQuoteRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderQuoteRuleDto> CreateAsync(SalesOrderQuoteRuleCreateDto input);

        Task<SalesOrderQuoteRuleDto> UpdateAsync(Guid id, SalesOrderQuoteRuleUpdateDto input);
    }
}
