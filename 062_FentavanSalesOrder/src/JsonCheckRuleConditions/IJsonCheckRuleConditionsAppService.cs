/*
 * Declares the application-service contract for JsonCheckRuleCondition records, with paged and
 * single reads, optionally with navigation properties, create, update, delete and a lookup.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public interface IJsonCheckRuleConditionsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckRuleConditionWithNavigationPropertiesDto>> GetListAsync(GetJsonCheckRuleConditionsInput input);

        Task<JsonCheckRuleConditionWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<JsonCheckRuleConditionDto> GetAsync(Guid id);

        /// <summary>
        /// Unlike the sibling services, this lookup targets the same entity type the service
        /// manages, using nullable Guid keys in a paged result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetJsonCheckRuleConditionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<JsonCheckRuleConditionDto> CreateAsync(JsonCheckRuleConditionCreateDto input);

        Task<JsonCheckRuleConditionDto> UpdateAsync(Guid id, JsonCheckRuleConditionUpdateDto input);
    }
}
