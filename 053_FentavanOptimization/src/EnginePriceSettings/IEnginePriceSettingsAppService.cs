/*
 * Declares the standard ABP CRUD contract for engine price settings: a filtered paged list, plus
 * get, delete, create and update keyed by Guid, with separate create and update DTO types.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EnginePriceSettings
{
    public interface IEnginePriceSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<EnginePriceSettingDto>> GetListAsync(GetEnginePriceSettingsInput input);

        Task<EnginePriceSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EnginePriceSettingDto> CreateAsync(EnginePriceSettingCreateDto input);

        Task<EnginePriceSettingDto> UpdateAsync(Guid id, EnginePriceSettingUpdateDto input);
    }
}
