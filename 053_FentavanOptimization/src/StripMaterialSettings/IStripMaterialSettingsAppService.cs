/*
 * Declares the ABP application service contract for strip material settings, with a paged list
 * filtered by GetStripMaterialSettingsInput and per-record get, create, update and delete by Guid
 * id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.StripMaterialSettings
{
    public interface IStripMaterialSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<StripMaterialSettingDto>> GetListAsync(GetStripMaterialSettingsInput input);

        Task<StripMaterialSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StripMaterialSettingDto> CreateAsync(StripMaterialSettingCreateDto input);

        Task<StripMaterialSettingDto> UpdateAsync(Guid id, StripMaterialSettingUpdateDto input);
    }
}
