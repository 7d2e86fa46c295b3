using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EnginePrioritySettingss
{
    /// <summary>
    /// Application service contract for engine priority settings, following the paged CRUD shape.
    /// </summary>
    public interface IEnginePrioritySettingssAppService : IApplicationService
    {
        Task<PagedResultDto<EnginePrioritySettingsDto>> GetListAsync(GetEnginePrioritySettingssInput input);

        Task<EnginePrioritySettingsDto> GetAsync(Guid id);

        /// <summary>
        /// Takes no id, unlike the other delete methods in these contracts, so the call does not
        /// target a single record by identity.
        /// </summary>
        Task DeleteAsync();

        Task<EnginePrioritySettingsDto> CreateAsync(EnginePrioritySettingsCreateDto input);

        Task<EnginePrioritySettingsDto> UpdateAsync(Guid id, EnginePrioritySettingsUpdateDto input);
    }
}
