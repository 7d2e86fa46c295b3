/*
 * Declares the customize button service with five operations: paged list, create, and read, update
 * and delete by Guid Id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.CustomizeButtons
{
    public interface ICustomizeButtonsAppService : IApplicationService
    {
        Task<PagedResultDto<CustomizeButtonDto>> GetListAsync(GetCustomizeButtonsInput input);

        Task<CustomizeButtonDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CustomizeButtonDto> CreateAsync(CustomizeButtonCreateDto input);

        Task<CustomizeButtonDto> UpdateAsync(Guid id, CustomizeButtonUpdateDto input);
    }
}
