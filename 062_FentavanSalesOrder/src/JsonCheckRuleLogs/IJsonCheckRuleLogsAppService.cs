/*
 * Declares the plain CRUD contract for JsonCheckRuleLog records, addressed by Guid id, with paging
 * driven by GetJsonCheckRuleLogsInput.
 */
using System;
using System.Threading.Tasks;
using Fentavan.SalesOrder.JsonCheckRuleConditions;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckRuleLogs
{
    public interface IJsonCheckRuleLogsAppService : IApplicationService
    {
        /// <summary>
        /// Returns a PagedResultDto without navigation properties, unlike the condition and model
        /// services.
        /// </summary>
        Task<PagedResultDto<JsonCheckRuleLogDto>> GetListAsync(GetJsonCheckRuleLogsInput input);

        Task<JsonCheckRuleLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<JsonCheckRuleLogDto> CreateAsync(JsonCheckRuleLogCreateDto input);

        Task<JsonCheckRuleLogDto> UpdateAsync(Guid id, JsonCheckRuleLogUpdateDto input);
    }
}
