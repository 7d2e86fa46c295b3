/*
 * Declares the plain CRUD contract for JsonCheckPageHeadConfig records, each addressed by a Guid
 * id. GetListAsync returns a page filtered by GetJsonCheckPageHeadConfigsInput, and create and
 * update return the resulting DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckPageHeadConfigs
{
    public interface IJsonCheckPageHeadConfigsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckPageHeadConfigDto>> GetListAsync(GetJsonCheckPageHeadConfigsInput input);

        Task<JsonCheckPageHeadConfigDto> GetAsync(Guid id);

        /// <summary>
        /// Returns a bare Task, so the caller sees only completion or a faulted task, not the
        /// removed record.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<JsonCheckPageHeadConfigDto> CreateAsync(JsonCheckPageHeadConfigCreateDto input);

        Task<JsonCheckPageHeadConfigDto> UpdateAsync(Guid id, JsonCheckPageHeadConfigUpdateDto input);
    }
}
