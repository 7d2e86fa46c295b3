/*
 * Declares the contract for engine settings. Besides CRUD keyed by Guid, it reads and writes an
 * OptimizationEngineSettingDto per IP address string and reads a standard setting with no
 * argument. Local and network update calls each take the current IP address.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineSettings
{
    public interface IEngineSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineSettingDto>> GetListAsync(GetEngineSettingsInput input);

        Task<EngineSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineSettingDto> CreateAsync(EngineSettingCreateDto input);

        Task<EngineSettingDto> UpdateAsync(Guid id, EngineSettingUpdateDto input);

        /// <summary>
        /// Takes only an id, so what gets changed is decided by the implementation, not by data
        /// supplied by the caller.
        /// </summary>
        Task UpdateIsStandardAsync(Guid id);

        Task<OptimizationEngineSettingDto> GetOptimizationEngineSettingAsync(string ipAddress);
        Task<OptimizationEngineSettingDto> GetStandardEngineSettingAsync();

        Task UpdateOptimizationEngineSettingAsync(string ipAddress, OptimizationEngineSettingDto input);

        Task UpdateLocalEngineSettingAsync(string currIpAddress);

        Task UpdateNetEngineSettingAsync(string currIpAddress);
    }
}
