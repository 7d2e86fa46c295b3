/*
 * Declares the plain CRUD contract for JsonCheckPagePropConfig records, each addressed by a Guid
 * id. GetListAsync returns a page filtered by GetJsonCheckPagePropConfigsInput, and create and
 * update return the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckPagePropConfigs
{
    public interface IJsonCheckPagePropConfigsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckPagePropConfigDto>> GetListAsync(GetJsonCheckPagePropConfigsInput input);

        Task<JsonCheckPagePropConfigDto> GetAsync(Guid id);

        /// <summary>
        /// Returns a bare Task, so the caller sees only completion or a faulted task.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<JsonCheckPagePropConfigDto> CreateAsync(JsonCheckPagePropConfigCreateDto input);

        Task<JsonCheckPagePropConfigDto> UpdateAsync(Guid id, JsonCheckPagePropConfigUpdateDto input);
    }
}
