/*
 * Declares the ABP application service contract for optimize parameter settings. List queries
 * return a PagedResultDto page, while single records are fetched, created, updated and deleted by
 * Guid id, using separate create and update DTOs.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeParameterSettings
{
    public interface IOptimizeParameterSettingAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeParameterSettingDto>> GetListAsync(GetOptimizeParameterSettingsInput input);

        Task<OptimizeParameterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeParameterSettingDto> CreateAsync(OptimizeParameterSettingCreateDto input);

        Task<OptimizeParameterSettingDto> UpdateAsync(Guid id, OptimizeParameterSettingUpdateDto input);
    }
}
