/*
 * Declares the application-service contract for docking settings. Along with Guid-keyed CRUD it
 * has a second create entry point that takes a full DTO rather than the create DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineOptimizationDockingSettings
{
    public interface IEngineOptimizationDockingSettingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineOptimizationDockingSettingDto>> GetListAsync(GetEngineOptimizationDockingSettingsInput input);

        Task<EngineOptimizationDockingSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineOptimizationDockingSettingDto> CreateAsync(EngineOptimizationDockingSettingCreateDto input);
        /// <summary>
        /// ResetCreateAsync takes the full setting DTO instead of the create DTO and, like
        /// CreateAsync, returns a setting DTO.
        /// </summary>
        Task<EngineOptimizationDockingSettingDto> ResetCreateAsync(EngineOptimizationDockingSettingDto input);

        Task<EngineOptimizationDockingSettingDto> UpdateAsync(Guid id, EngineOptimizationDockingSettingUpdateDto input);
    }
}
