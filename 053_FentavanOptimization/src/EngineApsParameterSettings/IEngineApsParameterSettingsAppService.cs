/*
 * Declares the application-service contract for parameter settings. Beyond Guid-keyed CRUD it
 * provides a bulk update, a delete keyed by parameter name instead of by id, and a bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineApsParameterSettings
{
    public interface IEngineApsParameterSettingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineApsParameterSettingDto>> GetListAsync(GetEngineApsParameterSettingsInput input);

        Task<EngineApsParameterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineApsParameterSettingDto> CreateAsync(EngineApsParameterSettingCreateDto input);

        /// <summary>
        /// As in the material settings contract, isChangeName has no default and must be supplied
        /// on every call.
        /// </summary>
        Task<EngineApsParameterSettingDto> UpdateAsync(Guid id, EngineApsParameterSettingUpdateDto input, bool isChangeName);
        Task BulkUpdateAsync(List<EngineApsParameterSettingDto> inputs);
        /// <summary>
        /// This delete is selected by a string name rather than a Guid, so callers don't need the
        /// record id.
        /// </summary>
        Task DeleteByParameterNameAsync(string parameterName);
        /// <summary>
        /// Takes no parameters, so the caller has no input that narrows what gets removed.
        /// </summary>
        Task BulkDeleteAsync();
    }
}
