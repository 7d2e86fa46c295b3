/*
 * Declares create, read, update and delete for optimize setting records, plus one parameterless
 * list query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public interface IOptimizeSettingAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeSettingDto>> GetListAsync(GetOptimizeSettingsInput input);

        Task<OptimizeSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeSettingDto> CreateAsync(OptimizeSettingCreateDto input);

        Task<OptimizeSettingDto> UpdateAsync(Guid id, OptimizeSettingUpdateDto input);
        /// <summary>
        /// Takes no parameters, so the caller cannot narrow the result, and it returns a plain list
        /// rather than a paged one.
        /// </summary>
        Task<List<OptimizeSettingDto>> GetOptimizeSettingForIsEnableAsync();
    }
}
