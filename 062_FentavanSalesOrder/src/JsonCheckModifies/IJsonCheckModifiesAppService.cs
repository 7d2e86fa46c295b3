/*
 * Declares the ABP application-service contract for JsonCheckModify records. It covers paged
 * listing, single reads with or without navigation properties, create, update and delete by Guid
 * id, and a lookup over JsonCheckRule entries.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckModifies
{
    public interface IJsonCheckModifiesAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckModifyWithNavigationPropertiesDto>> GetListAsync(GetJsonCheckModifiesInput input);

        Task<JsonCheckModifyWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<JsonCheckModifyDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup items are keyed by a nullable Guid. The result is a PagedResultDto, so callers
        /// get a total count next to the current page of items.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetJsonCheckRuleLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<JsonCheckModifyDto> CreateAsync(JsonCheckModifyCreateDto input);

        Task<JsonCheckModifyDto> UpdateAsync(Guid id, JsonCheckModifyUpdateDto input);
    }
}
