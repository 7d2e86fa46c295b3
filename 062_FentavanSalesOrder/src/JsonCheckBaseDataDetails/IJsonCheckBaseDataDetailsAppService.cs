/*
 * Declares CRUD for JSON check base data details keyed by Guid, with both a plain read shape and a
 * navigation-property read shape.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public interface IJsonCheckBaseDataDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckBaseDataDetailWithNavigationPropertiesDto>> GetListAsync(GetJsonCheckBaseDataDetailsInput input);

        Task<JsonCheckBaseDataDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<JsonCheckBaseDataDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Unlike the Guid lookups in other services, this one uses Guid? as its key type, so a
        /// lookup entry may carry a null id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetJsonCheckBaseDataLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<JsonCheckBaseDataDetailDto> CreateAsync(JsonCheckBaseDataDetailCreateDto input);

        Task<JsonCheckBaseDataDetailDto> UpdateAsync(Guid id, JsonCheckBaseDataDetailUpdateDto input);
    }
}
