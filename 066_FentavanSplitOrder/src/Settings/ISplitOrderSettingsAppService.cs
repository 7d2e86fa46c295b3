/*
 * Declares reading and saving split order settings as one SplitOrderSettingDto, with no id on
 * either call.
 */
using System.Threading.Tasks;

using Fentavan.SplitOrder.Settings;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Settings
{
    public interface ISplitOrderSettingsAppService : IApplicationService
    {
        Task<SplitOrderSettingDto> GetAsync();
        Task UpdateAsync(SplitOrderSettingDto input);
    }
}
