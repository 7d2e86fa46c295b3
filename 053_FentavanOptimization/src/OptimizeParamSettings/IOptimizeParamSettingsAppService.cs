/*
 * Declares the ABP application service contract for optimize param settings, with a paged list
 * filtered by GetOptimizeParamSettingsInput and per-record get, create, update and delete
 * addressed by Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeParamSettings
{
    public interface IOptimizeParamSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeParamSettingDto>> GetListAsync(GetOptimizeParamSettingsInput input);

        Task<OptimizeParamSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeParamSettingDto> CreateAsync(OptimizeParamSettingCreateDto input);

        Task<OptimizeParamSettingDto> UpdateAsync(Guid id, OptimizeParamSettingUpdateDto input);
    }
}
