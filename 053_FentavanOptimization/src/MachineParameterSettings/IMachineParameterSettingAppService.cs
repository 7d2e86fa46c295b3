/*
 * Declares the standard ABP CRUD contract for machine parameter settings: a filtered paged list,
 * plus get, delete, create and update keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.MachineParameterSettings
{
    public interface IMachineParameterSettingAppService : IApplicationService
    {
        Task<PagedResultDto<MachineParameterSettingDto>> GetListAsync(GetMachineParameterSettingsInput input);

        Task<MachineParameterSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineParameterSettingDto> CreateAsync(MachineParameterSettingCreateDto input);

        Task<MachineParameterSettingDto> UpdateAsync(Guid id, MachineParameterSettingUpdateDto input);
    }
}
