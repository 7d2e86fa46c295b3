/*
 * Declares the Guid-keyed application-service contract for saw parameter settings. Listing returns
 * a PagedResultDto of one page and a total count, create and update return the setting DTO, and
 * delete returns nothing.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineApsSawParameterSettings
{
    public interface IEngineApsSawParameterSettingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineApsSawParameterSettingDto>> GetListAsync(GetEngineApsSawParameterSettingsInput input);

        Task<EngineApsSawParameterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineApsSawParameterSettingDto> CreateAsync(EngineApsSawParameterSettingCreateDto input);

        Task<EngineApsSawParameterSettingDto> UpdateAsync(Guid id, EngineApsSawParameterSettingUpdateDto input);
    }
}
