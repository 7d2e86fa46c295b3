/*
 * Declares the CRUD contract for engine priority settings as an ABP application service. Reads
 * return EnginePrioritySettingsDto, and writes take distinct create and update DTOs. On update and
 * delete, the record's Guid is passed separately from the payload.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EnginePrioritySettingss
{
    public interface IEnginePrioritySettingssAppService : IApplicationService
    {
        Task<PagedResultDto<EnginePrioritySettingsDto>> GetListAsync(GetEnginePrioritySettingssInput input);

        Task<EnginePrioritySettingsDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EnginePrioritySettingsDto> CreateAsync(EnginePrioritySettingsCreateDto input);

        Task<EnginePrioritySettingsDto> UpdateAsync(Guid id, EnginePrioritySettingsUpdateDto input);
    }
}
