/*
 * Declares the service contract for standard part settings: a paged list, fetch by Guid, create,
 * update by id, and delete, with no lookups or navigation-property reads.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.StandardPartSettings
{
    public interface IStandardPartSettingsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardPartSettingDto>> GetListAsync(GetStandardPartSettingsInput input);

        Task<StandardPartSettingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardPartSettingDto> CreateAsync(StandardPartSettingCreateDto input);

        Task<StandardPartSettingDto> UpdateAsync(Guid id, StandardPartSettingUpdateDto input);
    }
}
