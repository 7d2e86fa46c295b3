/*
 * Declares CRUD for form customizations keyed by Guid, where the list uses a separate list DTO
 * type. SaveFormJsonAsync saves form JSON for an existing id through its own input and returns the
 * full DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.FormCustomizes
{
    public interface IFormCustomizeAppService : IApplicationService
    {
        Task<PagedResultDto<FormCustomizeListDto>> GetListAsync(GetFormCustomizesInput input);

        Task<FormCustomizeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FormCustomizeDto> CreateAsync(FormCustomizeCreateDto input);

        Task<FormCustomizeDto> UpdateAsync(Guid id, FormCustomizeUpdateDto input);
        Task<FormCustomizeDto> SaveFormJsonAsync(Guid id, FormCustomizeSaveJsonDto input);
    }
}
