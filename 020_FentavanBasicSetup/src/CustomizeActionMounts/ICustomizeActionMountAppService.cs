/*
 * Declares the action mount service: paged list, single read by Guid, create, update and delete,
 * all exchanging the action mount DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.CustomizeActionMounts
{
    public interface ICustomizeActionMountAppService : IApplicationService
    {
        Task<PagedResultDto<CustomizeActionMountDto>> GetListAsync(GetCustomizeActionMountsInput input);

        Task<CustomizeActionMountDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CustomizeActionMountDto> CreateAsync(CustomizeActionMountCreateDto input);

        Task<CustomizeActionMountDto> UpdateAsync(Guid id, CustomizeActionMountUpdateDto input);
    }
}
