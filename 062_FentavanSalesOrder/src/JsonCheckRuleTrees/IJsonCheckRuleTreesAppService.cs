/*
 * Declares the plain CRUD contract for JsonCheckRuleTree records. Items are addressed by Guid id,
 * and GetListAsync returns a page shaped by GetJsonCheckRuleTreesInput.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckRuleTrees
{
    public interface IJsonCheckRuleTreesAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckRuleTreeDto>> GetListAsync(GetJsonCheckRuleTreesInput input);

        Task<JsonCheckRuleTreeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<JsonCheckRuleTreeDto> CreateAsync(JsonCheckRuleTreeCreateDto input);

        Task<JsonCheckRuleTreeDto> UpdateAsync(Guid id, JsonCheckRuleTreeUpdateDto input);
    }
}
