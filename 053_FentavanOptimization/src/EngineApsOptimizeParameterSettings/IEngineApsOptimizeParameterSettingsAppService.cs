/*
 * Declares the application-service contract for optimize parameter settings. Alongside Guid-keyed
 * CRUD it offers a bulk update over a list, which returns no result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineApsOptimizeParameterSettings
{
    public interface IEngineApsOptimizeParameterSettingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineApsOptimizeParameterSettingDto>> GetListAsync(GetEngineApsOptimizeParameterSettingsInput input);

        Task<EngineApsOptimizeParameterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineApsOptimizeParameterSettingDto> CreateAsync(EngineApsOptimizeParameterSettingCreateDto input);

        Task<EngineApsOptimizeParameterSettingDto> UpdateAsync(Guid id, EngineApsOptimizeParameterSettingUpdateDto input);

        /// <summary>
        /// The bulk form takes full setting DTOs instead of the update DTO type that UpdateAsync
        /// uses, and it returns nothing to show which items changed.
        /// </summary>
        Task BulkUpdateAsync(List<EngineApsOptimizeParameterSettingDto> inputs);
    }
}
