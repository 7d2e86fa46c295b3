/*
 * Declares the Guid-keyed application-service contract for material parameter settings. It follows
 * the usual paged list, fetch, create, update and delete shape, except that update takes an extra
 * flag.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineApsMaterialParametersSettings
{
    public interface IEngineApsMaterialParametersSettingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineApsMaterialParametersSettingDto>> GetListAsync(GetEngineApsMaterialParametersSettingsInput input);

        Task<EngineApsMaterialParametersSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineApsMaterialParametersSettingDto> CreateAsync(EngineApsMaterialParametersSettingCreateDto input);

        /// <summary>
        /// The isChangeName flag has no default value, so every caller must pass it explicitly
        /// along with the id and the update DTO.
        /// </summary>
        Task<EngineApsMaterialParametersSettingDto> UpdateAsync(Guid id, EngineApsMaterialParametersSettingUpdateDto input, bool isChangeName);
    }
}
