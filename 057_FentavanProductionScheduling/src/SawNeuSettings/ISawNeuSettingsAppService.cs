/*
 * Declares the CRUD contract for SawNeuSetting records: paged listing through
 * GetSawNeuSettingsInput, fetch, create and update that return the DTO, and delete by Guid, each
 * asynchronous.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.SawNeuSettings
{
    public interface ISawNeuSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<SawNeuSettingDto>> GetListAsync(GetSawNeuSettingsInput input);

        Task<SawNeuSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SawNeuSettingDto> CreateAsync(SawNeuSettingCreateDto input);

        Task<SawNeuSettingDto> UpdateAsync(Guid id, SawNeuSettingUpdateDto input);
    }
}
