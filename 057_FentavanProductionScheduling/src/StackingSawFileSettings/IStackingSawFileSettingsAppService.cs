/*
 * Declares CRUD operations for StackingSawFileSetting records keyed by Guid: paged listing through
 * GetStackingSawFileSettingsInput, fetch, create and update that return the resulting DTO, and
 * delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.StackingSawFileSettings
{
    public interface IStackingSawFileSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<StackingSawFileSettingDto>> GetListAsync(GetStackingSawFileSettingsInput input);

        Task<StackingSawFileSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StackingSawFileSettingDto> CreateAsync(StackingSawFileSettingCreateDto input);

        Task<StackingSawFileSettingDto> UpdateAsync(Guid id, StackingSawFileSettingUpdateDto input);
    }
}
