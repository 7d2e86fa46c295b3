/*
 * Declares the standard CRUD contract for JSON check base data keyed by Guid: a paged, filtered
 * list, and create and update that return the stored DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckBaseDatas
{
    public interface IJsonCheckBaseDatasAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckBaseDataDto>> GetListAsync(GetJsonCheckBaseDatasInput input);

        Task<JsonCheckBaseDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<JsonCheckBaseDataDto> CreateAsync(JsonCheckBaseDataCreateDto input);

        Task<JsonCheckBaseDataDto> UpdateAsync(Guid id, JsonCheckBaseDataUpdateDto input);
    }
}
