/*
 * Declares a plain CRUD contract for global settings. It has a paged list filtered by
 * GetGlobalSettingsInput and Guid-keyed get, create, update and delete; every member but delete
 * returns GlobalSettingDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.GlobalSettings
{
    public interface IGlobalSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<GlobalSettingDto>> GetListAsync(GetGlobalSettingsInput input);

        Task<GlobalSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<GlobalSettingDto> CreateAsync(GlobalSettingCreateDto input);

        Task<GlobalSettingDto> UpdateAsync(Guid id, GlobalSettingUpdateDto input);
    }
}
