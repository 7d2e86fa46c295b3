/*
 * Declares the ABP application service contract for split saw setting records: a paged, filtered
 * list query plus get, create, update and delete of one record by Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SplitSawSettings
{
    public interface ISplitSawSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<SplitSawSettingDto>> GetListAsync(GetSplitSawSettingsInput input);

        Task<SplitSawSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SplitSawSettingDto> CreateAsync(SplitSawSettingCreateDto input);

        Task<SplitSawSettingDto> UpdateAsync(Guid id, SplitSawSettingUpdateDto input);
    }
}
