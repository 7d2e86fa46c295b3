/*
 * Declares the application-service contract for JsonCheckRuleModel records, with paged and single
 * reads, optionally with navigation properties, create, update, delete and a lookup.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public interface IJsonCheckRuleModelsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckRuleModelWithNavigationPropertiesDto>> GetListAsync(GetJsonCheckRuleModelsInput input);

        Task<JsonCheckRuleModelWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<JsonCheckRuleModelDto> GetAsync(Guid id);

        /// <summary>
        /// This lookup targets JsonCheckRuleModel itself, returning nullable Guid keys in a paged
        /// result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetJsonCheckRuleModelLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<JsonCheckRuleModelDto> CreateAsync(JsonCheckRuleModelCreateDto input);

        Task<JsonCheckRuleModelDto> UpdateAsync(Guid id, JsonCheckRuleModelUpdateDto input);
    }
}
