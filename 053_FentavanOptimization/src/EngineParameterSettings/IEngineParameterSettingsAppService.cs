/*
 * Declares the application-service contract for engine parameter settings. It covers a paged
 * query, a query by parameter name, CRUD keyed by Guid, and bulk insert and update over lists. It
 * extends ABP's IApplicationService marker, so ABP can find and register the implementation as an
 * application service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineParameterSettings
{
    public interface IEngineParameterSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineParameterSettingDto>> GetListAsync(GetEngineParameterSettingsInput input);

        /// <summary>
        /// Returns a plain list rather than a PagedResultDto, so the caller gets every match for
        /// the name in one result.
        /// </summary>
        Task<List<EngineParameterSettingDto>> GetListByParmNameAsync(string parmName);
        Task<EngineParameterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task DeleteByParameterNameAsync(EngineParameterSettingDto parameterNameContain);

        Task<EngineParameterSettingDto> CreateAsync(EngineParameterSettingCreateDto input);

        Task<EngineParameterSettingDto> UpdateAsync(Guid id, EngineParameterSettingUpdateDto input);
        /// <summary>
        /// Takes the old name and the old intelligent-parameters flag separately from the new DTO,
        /// and returns a list of DTOs rather than a single one.
        /// </summary>
        Task<List<EngineParameterSettingDto>> UpdateEngineParameterAsync(EngineParameterSettingDto newParam, bool oldParaIntelligentParameters, string oldParaName);
        Task BlukInsertAsync(List<EngineParameterSettingCreateDto> inputs);
        Task BulkUpdateAsync(List<EngineParameterSettingDto> inputs);

        Task<List<EngineParameterSettingDto>> BulkInsertAddNewAsync(EngineParameterSettingDto input);
    }
}
