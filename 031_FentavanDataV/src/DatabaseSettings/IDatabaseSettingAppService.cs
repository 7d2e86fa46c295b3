/*
 * Contract for database-setting CRUD: a paged, filtered list, get, delete, create, and update by
 * Guid id. Every call except delete returns the setting DTO.
 */
using System;
using Fentavan.DataV.DatabaseSettings;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DatabaseSettings
{
    public interface IDatabaseSettingAppService : IApplicationService
    {
        Task<PagedResultDto<DatabaseSettingDto>> GetListAsync(GetDatabaseSettingsInput input);

        Task<DatabaseSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DatabaseSettingDto> CreateAsync(DatabaseSettingCreateDto input);

        Task<DatabaseSettingDto> UpdateAsync(Guid id, DatabaseSettingUpdateDto input);

    }
}
