/*
 * Declares CRUD operations for SplitSawSetting records plus two extra reads. One takes no filter
 * and returns a plain, unpaged list. The other returns a single setting selected by the input type
 * used for paged listing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public interface ISplitSawSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<SplitSawSettingDto>> GetListAsync(GetSplitSawSettingsInput input);

        Task<SplitSawSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SplitSawSettingDto> CreateAsync(SplitSawSettingCreateDto input);

        Task<SplitSawSettingDto> UpdateAsync(Guid id, SplitSawSettingUpdateDto input);

        Task<List<SplitSawSettingDto>> GetSplitSawSettingsAsync();

        /// <summary>
        /// Reuses GetSplitSawSettingsInput as its filter, yet returns one DTO rather than a page.
        /// </summary>
        Task<SplitSawSettingDto> GetSplitSawSettingForOpCodeAsync(GetSplitSawSettingsInput input);
    }
}
