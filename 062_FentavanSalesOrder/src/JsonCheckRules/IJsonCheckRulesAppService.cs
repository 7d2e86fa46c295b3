/*
 * Declares the plain CRUD contract for JsonCheckRule records. Items are addressed by Guid id, and
 * GetListAsync returns a page shaped by GetJsonCheckRulesInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckRules
{
    public interface IJsonCheckRulesAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckRuleDto>> GetListAsync(GetJsonCheckRulesInput input);

        Task<JsonCheckRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<JsonCheckRuleDto> CreateAsync(JsonCheckRuleCreateDto input);

        Task<JsonCheckRuleDto> UpdateAsync(Guid id, JsonCheckRuleUpdateDto input);
    }
}
